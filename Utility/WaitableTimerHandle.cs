using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Utility
{
	/// <summary>
	/// WaitableTimerHandle implements waitable timer handle, use CreateWaitableTimer() function
	/// </summary>
	public class WaitableTimerHandle : WaitHandle
	{
	    #region Windows API

		/// <summary>
		/// Create or open a waitable timer object
		/// </summary>
		[DllImport("Kernel32.dll")]
		static extern IntPtr CreateWaitableTimer(
			IntPtr timerAttributes,
			bool bManualReset,
            string timerName);

		/// <summary>
		/// Activate the specified waitable timer
		/// </summary>
		[DllImport("Kernel32.dll", SetLastError = true)]
		static extern bool SetWaitableTimer(
			IntPtr hTimer, 
			ref long dueTime,
			int period, 
			IntPtr pfnCompletionRoutine,
			IntPtr lpArgToCompletionRoutine,
			bool fResume);

		/// <summary>
		/// Cancel the specified waitable timer
		/// </summary>
		[DllImport("Kernel32.dll", SetLastError = true)]
		static extern bool CancelWaitableTimer(IntPtr handle);

		#endregion

		/// <summary>
		/// The due time for starting the waitable timer for the first time, 
		/// positive means absolute time (based on FILETIME), negtive means relative time
		/// </summary>
		long _dueTime;

		/// <summary>
		/// Constructor of class WaitableTimerHandle, use default value of the following parameter
		/// default bManualReset is false, automatically reset; no timer name
		/// </summary>
		public WaitableTimerHandle()
		{
			Handle = CreateWaitableTimer(IntPtr.Zero, false, null);
		}

		/// <summary>
		/// Constructor of class WaitableTimerHandle
		/// </summary>
		/// <param name="bManualReset">specify manual-reset or auto-reset</param>
		public WaitableTimerHandle(bool bManualReset)
		{
			Handle = CreateWaitableTimer(IntPtr.Zero, bManualReset, null);
		}

		/// <summary>
		/// Constructor of class WaitableTimerHandle
		/// </summary>
		/// <param name="bManualReset">specify manual-reset or auto-reset</param>
		/// <param name="name">The name of the Timer</param>
		public WaitableTimerHandle(bool bManualReset, string name)
		{
			Handle = CreateWaitableTimer(IntPtr.Zero, bManualReset, name);
		}

		/// <summary>
		/// Start the waitable timer
		/// </summary>
		/// <param name="period">timer period in milliseconds, 0 = no period</param>
		/// <returns>normal: ture; error: false, use Marshal.GetLastWin32Error() to get error code</returns>
		public bool StartTimmer(int period)
		{
			_dueTime = 0;
			return SetWaitableTimer(Handle, ref _dueTime, period, IntPtr.Zero, IntPtr.Zero, false);
		}

		/// <summary>
		/// Cancel the waitable timer
		/// </summary>
		/// <returns>normal: ture; error: false, use Marshal.GetLastWin32Error() to get error code</returns>
		public bool CancelTimer()
		{
			return CancelWaitableTimer(Handle);
		}

		/// <summary>
		/// set the waitable timmer, use ignoring negetive effect on large intoger of negtive value
		/// </summary>
		/// <param name="dueTime">the due time for starting the waitable timer for the first time</param>
		/// <param name="period">timer period in milliseconds, 0 means no period</param>
		/// <returns>normal: ture; error: false, use Marshal.GetLastWin32Error() to get error code</returns>
		/// <remarks>
		/// set dueTime bigger than 0 or (2 << 31) / 10000 = 214748, means they are absolute time
		/// set dueTime between 214748 and 0 or (1 << 63) / 10000 + 214748 means they are negtive(so huge, bigger than DateTime.MaxTick)
		/// so if you want to order a system event at a absolute time,
		/// dueTime value   =   (DateTime.Now.AddSeconds(n).Ticks - DateTime.Today.Ticks - 214748 * 10000) * (-1)
		/// </remarks>
		public bool SetWaitableTimmer(long dueTime, int period)
		{
			_dueTime = dueTime;
			return SetWaitableTimer(Handle, ref _dueTime, period, IntPtr.Zero, IntPtr.Zero, false);
		}
	}
}
