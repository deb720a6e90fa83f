/*
 * Builds new DataLine rows shaped by an output ColumnSet, copying values by column name from one
 * or more source rows and throwing ArgumentException when a matching name has a different type.
 * The class has only static members and a private constructor.
 */
using System;
using System.Collections;

namespace MessageCore
{
    public class DataLineFilter
    {
        private DataLineFilter() {}
        
        // filter a datarow 
        public static DataLine Filter(DataLine source ,ColumnSet output)
        {		
            DataLine line = new DataLine();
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

        /// <summary>
        /// Sources are applied in list order, so when two rows share a column the later row's value
        /// wins; source columns absent from output are skipped.
        /// </summary>
        public static DataLine Union(ArrayList sources,ColumnSet output)
        {		
            DataLine line = new DataLine();
            line.Columns = output;						
            foreach(DataLine source in sources)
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

        public static DataLine Union(DataLine source1 , DataLine source2 , ColumnSet output)
        {
            ArrayList sources = new ArrayList();
            sources.Add(source1);sources.Add(source2);
            return Union(sources,output);
        }
    }
}
