using System;
using MessageCore;

namespace VM2HMISharedData
{
	/// <summary>
	/// The data that the VM2HMIData service shares with the VM2HMI clients over remoting
	/// </summary>
	public interface ISharedData
	{
		/// <summary>
		/// Rows whose DateTime is after from and not after to; Properties["seconds"] holds the seconds they span
		/// </summary>
		Table GetDateRangeData(DateTime from, DateTime to);

		/// <summary>
		/// Rows of the last given seconds, up to the last row
		/// </summary>
		Table GetCurrentData(int seconds);

		/// <summary>
		/// Sends the data entry of a heat to the Nexus logger; answers "Ok" or the error
		/// </summary>
		string UpdateNexusLogger(int heatNo, string dataEntry);
	}
}
