/*
 * Shows a small orange-red marker beside an input field while that field still holds its expected
 * value, and hides it once the value changes. A Windows Forms timer is started in the constructor
 * and polls the linked controls every 500 ms on the UI thread. Each tick decides the state and
 * applies it through SetCollapsed, which switches this control, the optional hint label and the
 * tooltips together. An enabled trigger control overrides the comparison and keeps the marker
 * hidden.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


public sealed class FieldHintControl : UserControl
{
	#region 属性
	#region 对应窗体
	Control hintLabel;
	#endregion 对应窗体 End
	#region 目标容器
	Control inputControl;
	#endregion 目标容器 End
	#region 对应获取焦点的控件
	Control triggerControl;
	#endregion 对应获取焦点的控件 End
	#region 提示文本设置
	string hintText=ResourceStrings.kzw(825088753);
	#endregion 提示文本设置 End
	#region 是否是录入状态
	bool collapsed=false;
	#endregion 是否是录入状态 End
	#region 是否允许空值
	/// <summary>
	/// Like level below, this value is only stored and returned, and the polling logic never reads
	/// it.
	/// </summary>
	bool mandatory=false;
	#endregion 是否允许空值 End
	#region 消息句柄值
	int level=0;
	#endregion 消息句柄值 End
	#region 设置对应输入容器的默认值
	/// <summary>
	/// This value is compared only against DecimalTextBox inputs, so with the default 0 such an
	/// input reading 0 shows the marker.
	/// </summary>
	decimal threshold=0;
	#endregion 设置对应输入容器的默认值 End
	#region 设置对应输入容器的默认string类
	/// <summary>
	/// This is the Text that every other input is compared against: with the empty default, a blank
	/// field shows the marker and any typed character hides it on the next tick.
	/// </summary>
	string expectedText=String.Empty;
	#endregion 设置对应输入容器的默认string类 End
	ToolTip toolTip=new ToolTip();
	Timer timer=new Timer();
	#endregion 属性 End
	#region 构造
	public FieldHintControl()
	{
		InitializeComponent();
		timer.Start();
	}
	protected override void Dispose(bool disposing)
	{
		if(disposing)
		{
			timer.Stop();
			// Stopping and unhooking the timer before base disposal means no further tick reaches
			// OnTimerTick once this control is torn down.
			timer.Tick-=new EventHandler(OnTimerTick);
			timer.Dispose();
			toolTip.Dispose();
		}
		base.Dispose(disposing);
	}
	#endregion 构造 End
	#region 初始化
	/// <summary>
	/// The Transparent back colour set below is overwritten by OrangeRed, so the control starts in
	/// its visible colour, and Selectable false keeps it from taking focus.
	/// </summary>
	void InitializeComponent()
	{
		this.SetStyle(ControlStyles.AllPaintingInWmPaint,true);
		this.SetStyle(ControlStyles.OptimizedDoubleBuffer,true);
		this.SetStyle(ControlStyles.DoubleBuffer,true);
		this.SetStyle(ControlStyles.ResizeRedraw,true);
		this.SetStyle(ControlStyles.Selectable,false);
		this.SetStyle(ControlStyles.SupportsTransparentBackColor,true);
		this.SetStyle(ControlStyles.UserPaint,true);
		
		this.SuspendLayout();
		timer.Interval=500;
		timer.Tick+=new EventHandler(OnTimerTick);
		
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.BackColor = System.Drawing.Color.Transparent;
		this.Font = new System.Drawing.Font(ResourceStrings.kzw(825007787), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Name = ResourceStrings.kzw(825078855);
		this.Size = new System.Drawing.Size(100, 20);
		this.BackColor=Color.OrangeRed;
		this.ResumeLayout(false);
	}
	#endregion 初始化 End
	#region  属性
	///<summary>  
	///设置或获取说明  
	///</summary>  
	public string GetHintText()
	{
		return this.hintText;
	}  
	public void SetHintText(string value)
	{
		this.hintText=value;
		toolTip.SetToolTip(this,GetHintText());
	}
	///<summary>  
	///设置或获取是否是录入状态  
	///</summary>  
	public bool GetCollapsed()
	{
		return this.collapsed;
	}  
	public void SetCollapsed(bool value)
	{
		this.collapsed=value;
		// The designer is skipped so that the marker stays visible at design time.
		if(!DesignMode)
		{
			if(!value)this.BackColor=Color.OrangeRed;else
				this.BackColor=Color.Transparent;
			this.Visible=!value;
			if(GetHintLabel()!=null)GetHintLabel().Visible=!value;
			// Tooltips are attached only while the marker shows, and null removes them from both
			// controls when collapsed.
			if(!value)
			{
				toolTip.SetToolTip(this,GetHintText());
				if(GetInputControl()!=null)toolTip.SetToolTip(GetInputControl(),GetHintText());
			}else
			{
				toolTip.SetToolTip(this,null);
				if(GetInputControl()!=null)toolTip.SetToolTip(GetInputControl(),null);
			}
		}
	}
	///<summary>  
	///设置或获取是否允许值为空(默认值false)  
	///</summary>  
	public bool GetMandatory()
	{
		return this.mandatory;
	}  
	public void SetMandatory(bool value)
	{
		this.mandatory=value;
	}
	
	///<summary>  
	///储存消消息句柄  
	///</summary>  
	public int GetLevel()
	{
		return this.level;
	}  
	public void SetLevel(int value)
	{
		this.level=value;
	}
	///<summary>  
	///设置或获取对应输入容器的默认值  
	///</summary>  
	public decimal GetThreshold()
	{
		return this.threshold;
	}  
	public void SetThreshold(decimal value)
	{
		this.threshold=value;
	}
	///<summary>  
	///设置或获取对应输入容器的默认值string  
	///</summary>  
	public string GetExpectedText()
	{
		return this.expectedText;
	}  
	public void SetExpectedText(string value)
	{
		this.expectedText=value;
	}
	///<summary>  
	///设置或获取对应窗体  
	///</summary>  
	public Control GetHintLabel()
	{
		return this.hintLabel;
	}  
	public void SetHintLabel(Control value)
	{
		this.hintLabel=value;
	}
	///<summary>  
	///设置或获取对应输入容器  
	///</summary>  
	public Control GetInputControl()
	{
		return this.inputControl;
	}  
	public void SetInputControl(Control value)
	{
		this.inputControl=value;
	}
	///<summary>  
	///设置或获取对应获取焦点的控件  
	///</summary>  
	public Control GetTriggerControl()
	{
		return this.triggerControl;
	}  
	public void SetTriggerControl(Control value)
	{
		this.triggerControl=value;
	}
	#endregion  属性
	#region 定时检查录入容器数
	void OnTimerTick(Object sender,EventArgs e)
	{
		if(!DesignMode)
		{
			if(GetTriggerControl()!=null&&GetTriggerControl().Enabled)
			{
				SetCollapsed(true);return;
			}
			if(GetInputControl()!=null)
			{
				// This is an exact match on the full type name, so subclasses of these types fall
				// through to the plain Text comparison at the end.
				if(GetInputControl().GetType().ToString()==ResourceStrings.kzw(825088555))
				{
					if(((TextBox)GetInputControl()).Text==GetExpectedText())
					{
						SetCollapsed(false);
					}else
					{
						SetCollapsed(true);
					}
				}else
					if(GetInputControl().GetType().ToString()==ResourceStrings.kzw(825088520))
				{
					if(((MiscCtrl.DataComboBox)GetInputControl()).Text==GetExpectedText())
					{
						SetCollapsed(false);
					}else
					{
						SetCollapsed(true);
					}
				}else if(GetInputControl().GetType().ToString()==ResourceStrings.kzw(825088620))
				{
					// Numeric inputs compare axu() with threshold instead of text: with threshold
					// 0, axu() returning 0 shows the marker and any other value hides it.
					if(((DecimalTextBox)GetInputControl()).axu()==GetThreshold())
					{
						SetCollapsed(false);
					}else
					{
						SetCollapsed(true);
					}
				}else
				{
					if(GetInputControl().Text==GetExpectedText())
					{
						SetCollapsed(false);
					}else
					{
						SetCollapsed(true);
					}
				}
			}
		}
	}
	#endregion 定时检查录入容器数 End
}
