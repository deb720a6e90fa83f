using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace Synolio.WindowsControls.AutoResize
{
	/// <summary>
	/// Is a WinForms control that handles resizing of all the components on its host container.
	/// </summary>
	public class ResizeControl : System.ComponentModel.Component
	{
		public delegate void PreResizeEventHandler(string controlName, string controlType, ref int newTop, 
                                ref int newLeft, ref int newWidth, ref int newHeight, 
                                ref Single newFontSize, ref Boolean ignoreControl, 
                                    System.Windows.Forms.Control currentControl);

        /* ****************************************************
        /* 
        /* store the extenders for each control. this is use-
        /* ful for when we allow overriden dimensions, etc. 
        /* even setting back and forth between default resized 
        /* values and custom values.
        /* ****************************************************/
		private System.Collections.Hashtable ControlExtenderCollection;

		private PreResizeEventHandler PreResizeEvent;

        /// <summary>
        /// Forware the pre resize event
        /// </summary>
        /// <param name="controlName">name of the control</param>
        /// <param name="controlType">type of control</param>
        /// <param name="newTop">new top position</param>
        /// <param name="newLeft">new left position</param>
        /// <param name="newWidth">new Width</param>
        /// <param name="newHeight">new height</param>
        /// <param name="newFontSize">new font size</param>
        /// <param name="ignoreControl">bool if control should be ignored</param>
        /// <param name="currentControl">the current control</param>
		private void Fire_PreResize(string controlName, string controlType, ref int newTop, 
                ref int newLeft, ref int newWidth, ref int newHeight, ref Single newFontSize, 
                    ref Boolean ignoreControl, Control currentControl)
		{
			if (this.PreResizeEvent != null)
			{
                PreResizeEvent(controlName, controlType, ref newTop, ref newLeft, ref newWidth,
                                    ref newHeight, ref newFontSize, ref ignoreControl, currentControl);
			}
		}

        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="container">the container</param>
		[
		BrowsableAttribute(true),
		CategoryAttribute("AutoResize Events"),
		DescriptionAttribute("AutoResize Event.")
		]
		public ResizeControl(System.ComponentModel.IContainer container) : this()
		{
			if(container == null) 
			{
				throw new System.ArgumentNullException("container");
			}
			container.Add(this);
		}

        /// <summary>
        /// Constructor
        /// </summary>
		public ResizeControl()
		{
            // Required for Windows.Forms Class Composition Designer support
			InitializeComponent();

            // Set these back to 1 since we've just started the designer
			m_dLastHRatio = 1.0;
			m_dLastWRatio = 1.0;
			m_sLastFRatio = 1.0F;

			this.ControlExtenderCollection = new System.Collections.Hashtable();
			m_DidFirstRealResizeOperation = false;
            AutoCenterFormOnLoad = false;
			this.Enabled = true;
		}

		private void IterateControls(Control CControl)
		{
            for (int idx=0; idx< CControl.Controls.Count; idx++)
			{
				System.Windows.Forms.Control CurrentControl;
                CurrentControl = CControl.Controls[idx];

				m_DidFirstRealResizeOperation = true;

				if(!(CurrentControl is MdiClient))
				{
					ControlExtender NewExtender;

					//add a new controlExtender object for this control to the collection if there's
					//not one already there for this control
					if(!this.ControlExtenderCollection.Contains(CurrentControl))
					{
						NewExtender = new ControlExtender();
						this.ControlExtenderCollection.Add(CurrentControl, NewExtender);

						NewExtender.ControlExtender_PreResize +=new 
                            ControlExtender.ControlExtender_PreResizeEventHandler(Fire_PreResize);
					}

					if (CurrentControl.Controls.Count > 0 & !(CurrentControl is UserControl) & !(CurrentControl is Form))
					{
						this.IterateControls(CurrentControl);
					}

					ControlExtender CurrentExtender;
					CurrentExtender = (ControlExtender)(this.ControlExtenderCollection[CurrentControl]);

					//gets the original heights, widths, tops, lefts, and font for this control, or updates them if
					//the size has changed independantly of this application
					CurrentExtender.MK_CheckForChangedProperties(CurrentControl, m_dLastHRatio, 
																	m_dLastWRatio, m_sLastFRatio);
					//takes the original sizes, applies the ratios, and resizes the controls
					CurrentExtender.MK_ResizeControl(CurrentControl, m_dHRatio, m_dWRatio, m_sFRatio);

					CurrentExtender.MK_RecordLastValues(CurrentControl);
				}
			}
		}


		/// <summary>
		/// Calculates the ratios of current container size to initial container size, which it stores for all the
		/// other controls to use in their resizing.
		/// </summary>
		private void ResizeAllControls(object sender, System.EventArgs e)
		{
			if (m_bEnabled)
			{
				//Sometimes when the window first opens, it assigns the value of "0" to some of the
				//containers heights and widths, and this causes some needless overhead, but since the 
				//event is only fired once in this case, it doesn't cause any real inifinite loops.

				if (!(m_HostContainer.ClientSize.Height == 0 | m_HostContainer.ClientSize.Width == 0))
				{
					m_dHRatio = m_HostContainer.ClientSize.Height / m_dInitialHostContainerHeight;
					m_dWRatio = m_HostContainer.ClientSize.Width / m_dInitialHostContainerWidth;
					m_sFRatio = System.Convert.ToSingle(System.Math.Min(m_dHRatio, m_dWRatio));

					//figure out the ratios, and then iterate through all the controls on the host, 
					//resizing them appropriately
					this.IterateControls(m_HostContainer);

					//the property/ratio to return to default value, but not until after the first round of
					//resizing so it has a value to figure out the ratio change on the first loop
					if (m_DidFirstRealResizeOperation)
					{
						m_dLastHRatio = m_dHRatio;
						m_dLastWRatio = m_dWRatio;
						m_sLastFRatio = m_sFRatio;
					}
					else
					{
						m_dLastHRatio = 1.0;
						m_dLastWRatio = 1.0;
						m_sLastFRatio = 1.0F;
					}
				}
			}
		}
		
		private System.Windows.Forms.Control m_HostContainer;
		private double m_dInitialHostContainerHeight;
		private double m_dInitialHostContainerWidth;
		private double m_dHRatio;
		private double m_dWRatio;
		private System.Single m_sFRatio;
		private string m_sTag;
		private bool m_bEnabled;
		private bool m_DidFirstRealResizeOperation;
		private System.ComponentModel.Container components=null;
		private double m_dLastHRatio;
		private double m_dLastWRatio;
		private System.Single m_sLastFRatio;
        private bool m_bAutoCenterFormOnLoad;
		
		
		/// <summary>
		/// Inneer Class that maintains the resizing extenders for each control
		/// </summary>
		private class ControlExtender
		{
			
			private int m_iNewHeight;
			private int m_iLastHeight;
			
			private int m_iNewWidth;
			private int m_iLastWidth;

			private int m_iNewTop;
			private int m_iLastTop;

			private int m_iNewLeft;
			private int m_iLastLeft;
		
			public double m_dInitialHeight;
			public double m_dInitialWidth;
			public double m_dInitialTop;
			public double m_dInitialLeft;
		
			private Single m_sNewFontSize;
			private Single m_sLastFontSize;
			public Single m_sInitialFontSize;

			private Boolean m_bIgnoreControl;			
					
			/// <summary>
			/// Pre Resize delegate
			/// </summary>
			internal delegate void ControlExtender_PreResizeEventHandler(string controlName, string controlType, ref int newTop, ref int newLeft, ref int newWidth, ref int newHeight, ref Single newFontSize, ref Boolean ignoreControl, System.Windows.Forms.Control currentControl);
			
			/// <summary>
			///  the custom Pre Resize Event
			/// </summary>
			internal event ControlExtender_PreResizeEventHandler ControlExtender_PreResize;

			private ControlExtender_PreResizeEventHandler ControlExtender_PreResizeEvent;
						
			/// <summary>
			/// Constructer for the Inner class
			/// </summary>
			public ControlExtender()
			{
				//presets these vaules to -1 so the default controls size and such will always be loaded
				this.m_iLastHeight = -1;
				this.m_iLastWidth = -1;
				this.m_iLastTop = -1;
				this.m_iLastLeft = -1;
				this.m_sLastFontSize = -1.0F;
			}
			
			//if this control has actually changed in size, set its orignal size at the selected up/left ratio		  
			/// <summary>
			/// See if the contro has changed in size and record that size
			/// </summary>
			/// <param name="CControl"></param>
			/// <param name="dLastHRatio"></param>
			/// <param name="dLastWRatio"></param>
			/// <param name="sLastFRatio"></param>
			public void MK_CheckForChangedProperties(System.Windows.Forms.Control CControl, 
                double dLastHRatio, double dLastWRatio, Single sLastFRatio)
			{
				if (CControl.Height != this.m_iLastHeight)
				{
					this.m_dInitialHeight = CControl.Height / dLastHRatio;
				}

				if (CControl.Width != this.m_iLastWidth)
				{
					this.m_dInitialWidth = CControl.Width / dLastWRatio;
				}

				if (CControl.Top != this.m_iLastTop)
				{
					this.m_dInitialTop = CControl.Top / dLastHRatio;
				}

				if (CControl.Left != this.m_iLastLeft)
				{
					this.m_dInitialLeft = CControl.Left / dLastWRatio;
				}

				if (CControl.Font.SizeInPoints != this.m_sLastFontSize)
				{
					this.m_sInitialFontSize = CControl.Font.SizeInPoints / sLastFRatio;
				}
			}


			/// <summary>
			/// Records the size of the control for last value
			/// </summary>
			/// <param name="CControl"></param>
			public void MK_RecordLastValues(System.Windows.Forms.Control CControl)
			{
				this.m_iLastHeight = CControl.Height;
				this.m_iLastWidth = CControl.Width;
				this.m_iLastTop = CControl.Top;
				this.m_iLastLeft = CControl.Left;

				this.m_sLastFontSize = CControl.Font.SizeInPoints;
			}


			/// <summary>
			/// Sets the new size ofthe control based on the ratio sent to it, and any over write rules. 
			/// </summary>
			/// <param name="CControl"></param>
			/// <param name="dHRatio"></param>
			/// <param name="dWRatio"></param>
			/// <param name="sFRatio"></param>
			public void MK_ResizeControl(System.Windows.Forms.Control CControl, double dHRatio, 
                                        double dWRatio, Single sFRatio)
			{
				//apply the current container size
				this.m_iNewHeight = Convert.ToInt32(System.Math.Round(dHRatio * this.m_dInitialHeight));
				this.m_iNewWidth = Convert.ToInt32(System.Math.Round(dWRatio * this.m_dInitialWidth));
				this.m_iNewTop = Convert.ToInt32(System.Math.Round(dHRatio * this.m_dInitialTop));
				this.m_iNewLeft = Convert.ToInt32(System.Math.Round(dWRatio * this.m_dInitialLeft));
				this.m_sNewFontSize = sFRatio * this.m_sInitialFontSize;

				//any over-rides that need to be built can be built here.
				this.m_bIgnoreControl = false;
				if (this.ControlExtender_PreResizeEvent != null)
				{
					this.ControlExtender_PreResizeEvent(CControl.Name, CControl.GetType().ToString(),
                        ref m_iNewTop,
						ref m_iNewLeft,
						ref m_iNewWidth,
						ref m_iNewHeight , 
						ref m_sNewFontSize, ref this.m_bIgnoreControl, CControl);
				}

				if (!this.m_bIgnoreControl)
				{
					//don't let values drop below zero or it creates an argument exception
					if (this.m_iNewHeight < 0)
					{
						this.m_iNewHeight = 0;
					}

					if (this.m_iNewWidth < 0)
					{
						this.m_iNewWidth = 0;
					}

					if (this.m_sNewFontSize <= 0)
					{
						this.m_sNewFontSize = 1.0F;
					}

			
					//resize the control
					CControl.Height = this.m_iNewHeight;
					CControl.Width = this.m_iNewWidth;
					CControl.Top = this.m_iNewTop;
					CControl.Left = this.m_iNewLeft;
					
					CControl.Font = new Font(CControl.Font.FontFamily, this.m_sNewFontSize, CControl.Font.Style);
				}
			} 
		}

		/// <summary>
		/// Run the custom form centering function
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void AutoCenterCallbackMethod(object sender, System.EventArgs e)
		{
			if (m_bAutoCenterFormOnLoad && m_HostContainer is Form)
			{
				CenterForm();
			}
		}

        /// <summary>
        /// Centers the form
        /// </summary>
		[
		BrowsableAttribute(true),
		CategoryAttribute("Appearance"),
		DescriptionAttribute("Centers the form in its container.")
		]
		public void CenterForm()
        {
			if (!(m_HostContainer is UserControl)) 
            {		
				Form hostForm = (Form) m_HostContainer;

				if (hostForm.WindowState == FormWindowState.Normal) 
				{
					Point pt = new Point(); 
				
	                if ((null != hostForm) && hostForm.IsMdiChild) 
					{ 				
						pt.Y = System.Convert.ToInt32(Math.Round((hostForm.MdiParent.Height / 2.0) - (hostForm.Height / 2.0)));
						pt.X = System.Convert.ToInt32(Math.Round((hostForm.MdiParent.Width / 2.0) - (hostForm.Width / 2.0)));
					} 
					else 
					{
						Screen hostScreen = Screen.FromControl(hostForm);
						
						Rectangle workingArea = hostScreen.WorkingArea;
						pt.Y = workingArea.Y + System.Convert.ToInt32(Math.Round((workingArea.Height / 2.0) - (hostForm.Height / 2.0)));
						pt.X = workingArea.X + System.Convert.ToInt32(Math.Round((workingArea.Width / 2.0) - (hostForm.Width / 2.0)));
					}
					hostForm.Location = pt; 
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			try
			{
				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}	
				}
			}
			finally
			{
				base.Dispose( disposing );
			}
		}
		#region Properties
		
		/// <summary>
		/// This sets the form to be auto-centered when it is
		/// loaded
		/// </summary>
		[
		BrowsableAttribute(true),
		CategoryAttribute("Appearance"),
		DescriptionAttribute("The form will be centered each time it is loaded.")
		]
		public bool AutoCenterFormOnLoad
		{
			get
			{
				return this.m_bAutoCenterFormOnLoad;
			}
			set
			{
				this.m_bAutoCenterFormOnLoad = value;
			}
		}

        /// <summary>
        /// if the sytem is in a design mode and the control is sited then we can get the 
        /// initial height
        /// </summary>
		[BrowsableAttribute(true)]
		public double DesignTimeHostContainerHeight
		{
			get
			{
				if(this.DesignMode && (Site !=  null))
				{
                    IDesignerHost designHost1 = (IDesignerHost) Site.GetService(typeof(IDesignerHost));
                    Control host1;
					if(designHost1 != null)
					{
                        host1 = (Control)designHost1.RootComponent;   
                    }
                    else
                    {
                        throw(new System.ArgumentNullException("DesignTimeHostContainerHeight.host1"));
                    }

                    IReferenceService rService =  (IReferenceService) Site.GetService(typeof(IReferenceService));
                    if (null != rService)
                    {
                        m_dInitialHostContainerHeight = ((Control) rService.GetReference(host1.Name)).ClientSize.Height;
                    }
				}
			
				return this.m_dInitialHostContainerHeight;
			}
		}

        /// <summary>
        /// if the sytem is in a design mode and the control is sited then we can get the 
        /// initial width
        /// </summary>
		[BrowsableAttribute(true)]
		public double DesignTimeHostContainerWidth
		{
			get
			{
				if(this.DesignMode && (Site !=  null))
				{
                    IDesignerHost designHost1 = (IDesignerHost) Site.GetService(typeof(IDesignerHost));
                    Control host1;
                    if(designHost1 != null)
                    {
                        host1 = (Control)designHost1.RootComponent;   
                    }
                    else
                    {
                        throw(new System.ArgumentNullException("DesignTimeHostContainerWidth.host1"));
                    }

                    IReferenceService rService =  (IReferenceService) Site.GetService(typeof(IReferenceService));
                    if (null != rService)
                    {
                        m_dInitialHostContainerWidth = ((Control) rService.GetReference(host1.Name)).ClientSize.Width;
                    }
				}

                return this.m_dInitialHostContainerWidth;
			}
		}
		/// <summary>
		/// If Enabled, will resize controls.
		/// </summary>
		[
		CategoryAttribute("Behavior"),
		DescriptionAttribute("Enables control resizing."),
		BrowsableAttribute(true)
		]
		public bool Enabled
		{
			get
			{
				return this.m_bEnabled;
			}
			set
			{
				if (!DesignMode)
				{
					//if they're turning it back on, resize the container to its current size.
					if (value == true)
					{
						if (this.m_HostContainer != null)
						{
							this.m_dInitialHostContainerHeight = this.m_HostContainer.ClientSize.Height;
							this.m_dInitialHostContainerWidth = this.m_HostContainer.ClientSize.Width;
						}
					}
					else
					{
						//if they're turning it off, reset everything to the ratio of 1, and wipe all
						//of the control extenders off, which effectively returns all the controls to
						//their original size.
						this.m_dLastHRatio = 1.0;
						this.m_dLastWRatio = 1.0;
						this.m_sLastFRatio = 1.0F;

						this.ControlExtenderCollection.Clear();
					}
				}
				//record the value;
				this.m_bEnabled = value;
			}
		}

        /// <summary>
        /// Resturn the host container
        /// </summary>
		[BrowsableAttribute(false)]
		public System.Windows.Forms.Control HostContainer
		{
			get
			{ 
				if(this.DesignMode  && (Site !=  null))
				{
                    IDesignerHost designHost1 = (IDesignerHost) Site.GetService(typeof(IDesignerHost));
                    Control host1;
                    if(designHost1 != null)
                    {
                        host1 = (Control)designHost1.RootComponent;   
                    }
                    else
                    {
                        throw(new System.ArgumentNullException("HostContainer.host1"));
                    }

                    IReferenceService rService =  (IReferenceService) Site.GetService(typeof(IReferenceService));
                    if (null != rService)
                    {
						m_HostContainer =(Control)(rService.GetReference(host1.Name));
					}
				}
				return this.m_HostContainer;
			}
			set
			{ 
				//disregard any resizing that may have been removed before this.
				if (this.m_HostContainer == null)
				{
					this.m_HostContainer = value;
					this.m_HostContainer.Resize+=new System.EventHandler(this.ResizeAllControls);

					if (this.m_HostContainer is Form )
					{
						((Form)this.m_HostContainer).Load+=new System.EventHandler(this.AutoCenterCallbackMethod);
					}
                  
				}
			}
		}

        /// <summary>
        /// if the sytem is in a design mode and the control is sited then we can get the 
        /// initial height
        /// </summary>
		[BrowsableAttribute(false)]
		public double InitialHostContainerHeight
		{
			get
			{ 
				if(this.DesignMode && (Site !=  null))
				{
                    IDesignerHost designHost1 = (IDesignerHost) Site.GetService(typeof(IDesignerHost));
                    Control host1;

                    if(designHost1 != null)
                    {
                        host1 = (Control)designHost1.RootComponent;   
                    }
                    else
                    {
                        throw(new System.ArgumentNullException("InitialHostContainerHeight.host1"));
                    }

                    IReferenceService rService =  (IReferenceService) Site.GetService(typeof(IReferenceService));
                    if (null != rService)
                    {
                        m_dInitialHostContainerHeight = ((Control) rService.GetReference(host1.Name)).ClientSize.Height;
                    }
                 
				}
			
			
				return this.m_dInitialHostContainerHeight;
			}
			set
			{ 
                // only set when zero 
				if (this.m_dInitialHostContainerHeight == 0.0)
				{
					this.m_dInitialHostContainerHeight = value;
				}
			}
		}
		
        /// <summary>
        /// if the sytem is in a design mode and the control is sited then we can get the 
        /// initial width
        /// </summary>
		[BrowsableAttribute(false)]
		public double InitialHostContainerWidth
		{
			get
			{ 
				if(this.DesignMode && (Site !=  null))
				{
                    IDesignerHost designHost1 = (IDesignerHost) Site.GetService(typeof(IDesignerHost));
                    Control host1;
                    if(designHost1 != null)
                    {
                        host1 = (Control)designHost1.RootComponent;   
                    }
                    else
                    {
                        throw(new System.ArgumentNullException("InitialHostContainerWidth.host1"));
                    }

                    IReferenceService rService =  (IReferenceService) Site.GetService(typeof(IReferenceService));
                    if (null != rService)
                    {
                        m_dInitialHostContainerWidth = ((Control) rService.GetReference(host1.Name)).ClientSize.Width;
                    }
				}
			
				return this.m_dInitialHostContainerWidth;
			}
			set
			{ 
				// only set when zero 
				if (this.m_dInitialHostContainerWidth == 0.0)
				{
					this.m_dInitialHostContainerWidth = value;
				}
			}
		}
		
		/// <summary>
		///Summary description for Tag.
		///Gets/sets a string value that can also be applied to the control (e.g. a field name corresponding to a Data Column).
		/// </summary>
		[
		CategoryAttribute("Data"),
		DescriptionAttribute("User defined data."),
		BrowsableAttribute(true)
		]
		public string Tag
		{
			get
			{
				return this.m_sTag;
			}
			set
			{
				this.m_sTag = value;
			}
		}
		#endregion

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
