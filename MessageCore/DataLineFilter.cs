using System;
using System.Collections;

namespace MessageCore
{
using DL = MessageCore.DataLine;
using CS = MessageCore.ColumnSet;
using AL = System.Collections.ArrayList;
    public class DataLineFilter
    {
        private DataLineFilter() {}
        
        // filter a datarow 
        public static DL Filter(DL source ,CS output)
        {		
            DL line = new DL();
            line.Columns = output;
            foreach(Column col in output)
            {
                if(source.Columns.Contains(col.Name))
                {
                    if(source.Columns[col.Name].Type == col.Type)
                    {
                        line[col.Name] = source[col.Name];
                    }
                    else
                    {
                        throw new ArgumentException("Type missmatch assigning types");
                    }
                }
            }
            return line;
        }

        public static DL Union(AL sources,CS output)
        {		
            DL line = new DL();
            line.Columns = output;						
            foreach(DL source in sources)
            {
                foreach(Column col in source.Columns)
                {
                    if(output.Contains(col.Name))
                    {
                        if(output[col.Name].Type == col.Type)
                        {
                            line[col.Name] = source[col.Name];
                        }
                        else
                        {
                            throw new ArgumentException("Type missmatch assigning data");
                        }
                    }
                }
            }
            return line;
        }

        public static DL Union(DL source1 , DL source2 , CS output)
        {
            AL tmp = new AL();
            tmp.Add(source1);tmp.Add(source2);
            return Union(tmp,output);
        }
    }
}
