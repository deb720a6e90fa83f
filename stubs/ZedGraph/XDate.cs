// Stand-in for the ZedGraph charting library, used because the real one is not available here.
// XDate: a date held as an OLE Automation date (days since 1899-12-30, as DateTime.ToOADate).

using System;

namespace ZedGraph
{
	public struct XDate
	{
		private double xlDate;

		public XDate(DateTime dateTime)
		{
			xlDate = dateTime.ToOADate();
		}

		public XDate(double xlDate)
		{
			this.xlDate = xlDate;
		}

		// The date as days since 1899-12-30.
		public double XLDate
		{
			get { return xlDate; }
			set { xlDate = value; }
		}

		public DateTime DateTime
		{
			get { return DateTime.FromOADate(xlDate); }
			set { xlDate = value.ToOADate(); }
		}

		public static implicit operator double(XDate xDate)
		{
			return xDate.xlDate;
		}

		public static implicit operator XDate(DateTime dateTime)
		{
			return new XDate(dateTime);
		}

		public override string ToString()
		{
			return DateTime.ToString();
		}
	}
}
