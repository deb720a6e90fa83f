using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;

namespace VM2HMIData
{
	/// <summary>
	/// ProjectInstaller that allows the service to be registered in Windows services
	/// </summary>
	[RunInstaller(true)]
	public class ProjectInstaller : System.Configuration.Install.Installer
	{
		private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
		private System.ServiceProcess.ServiceInstaller serviceInstaller1;

		private System.ComponentModel.Container components = null;

		public ProjectInstaller()
		{
			// This call is required by the Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
			this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
			// 
			// serviceProcessInstaller1
			// 
			this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
			this.serviceProcessInstaller1.Password = null;
			this.serviceProcessInstaller1.Username = null;
			// 
			// serviceInstaller1
			// 
			this.serviceInstaller1.ServiceName = "VM2HMIData";
			this.serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
		    // 
			// ProjectInstaller
			// 
			this.Installers.AddRange(new System.Configuration.Install.Installer[] {
																					   this.serviceProcessInstaller1,
																					   this.serviceInstaller1});

		}
		#endregion

        public override void Install(System.Collections.IDictionary stateServer)
        {
            try
            {
                base.Install(stateServer);
                // Open the HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services registry key
                using (Microsoft.Win32.RegistryKey oSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services"))
                // Open the key for your service, and allow writing
                using (Microsoft.Win32.RegistryKey oKey = oSubKey.OpenSubKey(this.serviceInstaller1.ServiceName, true))
                {
                    // Add your service's description as a REG_SZ value named "Description"
                    oKey.SetValue("Description", "Service that reads Nexus Data and stores it on a file so the VM2HMI can use those data.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("An exception was thrown during service installation:\n" + ex.ToString());
                throw;
            }
        }

        public override void Uninstall(System.Collections.IDictionary stateServer)
        {
            try
            {
                try
                {
                    // Open the HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\[YourService]\Parameters registry key
                    using (Microsoft.Win32.RegistryKey oSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services"))
                    // Open the key for your service, and allow writing
                    using (Microsoft.Win32.RegistryKey oKey = oSubKey.OpenSubKey(this.serviceInstaller1.ServiceName, true))
                    {
                        // Delete the key and any sub-keys, if it is there
                        oKey.DeleteSubKeyTree("Parameters");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Exception encountered while uninstalling service:\n" + ex.ToString());
                }
            }
            finally
            {
                base.Uninstall(stateServer);
            }
        }
	}
}
