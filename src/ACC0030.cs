/*
 * Queries funds by item over a date range and shows the result in three tabs, which by their
 * procedures and labels hold plan, actual, and plan against actual. StartInitControl lays out the
 * three grids, and StartInitData fills the period, daily/monthly mode and accounting-unit
 * conditions. A query starts from the toolbar or from moving forward past the last condition
 * control. SelectList validates the conditions and runs one of five procedures, chosen by the
 * selected tab and, for tabs 0 and 1, by the combo. For tabs 0 and 1, SetGrid rebuilds the columns
 * from the returned table; tab 2 fills its fixed columns inline. Each query keeps an untrimmed
 * copy per tab in m_printBuf, which the print handlers read together with the column range in
 * m_dtStartCol and m_dtEndCol.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.FlexGrids.MergeSort;
using Selneza.Asp.Windows.Print;

namespace Selneza.Asp.Pages.Account
{
	/// <summary>
	/// 제    목 : 자금계획대비실적현황
	/// 내    용 : 자금계획대비실적현황조회
	/// </summary>
    public class ACC0030 : PageBase
	{
		#region 디자이너에서 추가한 코드
        private System.ComponentModel.IContainer components = null;
        private Selneza.BCL.Windows.Controls.TabControlExt tabControlExt1;
        private Selneza.BCL.Windows.Controls.TabPageExt tabPage1;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex_tab1;
        private Selneza.BCL.Windows.Controls.TabPageExt tabPage2;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex_tab2;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
        private Selneza.BCL.Windows.Controls.TabPageExt tabPage3;
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flex_tab3;
        /// <summary>
        /// Multi-select accounting-unit picker. SelectList refuses to query unless at least one row
        /// is selected and the selected value string is non-empty, then passes that string to every
        /// procedure.
        /// </summary>
        private Selneza.Asp.Windows.BpControls.L_Combo_Button oSdiv_Code;
        /// <summary>
        /// Period picker: AControl holds the start date and BControl the end date. Both are read as
        /// eight-digit text and passed to the procedures.
        /// </summary>
        private Selneza.Asp.Windows.BpControls.L_Date_Date oDate;
        /// <summary>
        /// Mode combo. Index 0 is daily and index 1 is monthly; that index picks the procedure, the
        /// header format, the row-1 and footer labels and the period limit.
        /// </summary>
        private Selneza.Asp.Windows.BpControls.L_Combo oCombo;
		/// <summary>
		/// 생성자.
		/// </summary>
		public ACC0030()
		{
			// Loads the strings for the "ACC0030" key first, because InitializeComponent looks up
			// its tab texts and labels under that same key.
			LangUtil.ReadLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030");
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
            // Both print handlers are attached here, once per page instance. PrintProc then only
            // configures the helper and opens its dialog, and the helper calls back into these
            // handlers.
            m_prnHelper.OnPrintDialogEventProc += new I_PrintHelper.PrintDialogEventHandler(this.OnPrintDialogEventProc);
            m_prnHelper.OnPrintEventProc += new I_PrintHelper.PrintEventHandler(this.OnPrintEventProc);
		}


        /// <summary>
        /// 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose and only when it was
            // created. The base class always gets the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the condition bar oneGrid1 is docked at the top and holds the
        /// accounting unit, the mode combo and the date range. Below it the tab control fills the
        /// rest with three pages, each holding one FlexGrid docked to fill it. The tab control's
        /// Selected event is wired to tabControlExt1_Selected, and the combo's two items are the
        /// daily and monthly entries.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlExt1 = new Selneza.BCL.Windows.Controls.TabControlExt();
            this.tabPage1 = new Selneza.BCL.Windows.Controls.TabPageExt();
            this._flex_tab1 = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.tabPage2 = new Selneza.BCL.Windows.Controls.TabPageExt();
            this._flex_tab2 = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.tabPage3 = new Selneza.BCL.Windows.Controls.TabPageExt();
            this._flex_tab3 = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.oDate = new Selneza.Asp.Windows.BpControls.L_Date_Date();
            this.oCombo = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.oSdiv_Code = new Selneza.Asp.Windows.BpControls.L_Combo_Button();
            this._MainArea.SuspendLayout();
            this.tabControlExt1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_tab1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_tab2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_tab3)).BeginInit();
            this.oneGridItem1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDate.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDate.AControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCombo.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSdiv_Code.AControl)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this.tabControlExt1);
            this._MainArea.Controls.Add(this.oneGrid1);
            // 
            // tabControlExt1
            // 
            this.tabControlExt1.ActiveTabBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(106)))), ((int)(((byte)(190)))));
            this.tabControlExt1.ActiveTabColor = System.Drawing.Color.PowderBlue;
            this.tabControlExt1.ActiveTabGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(194)))), ((int)(((byte)(253)))));
            this.tabControlExt1.ActiveTabGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.tabControlExt1.Controls.Add(this.tabPage1);
            this.tabControlExt1.Controls.Add(this.tabPage2);
            this.tabControlExt1.Controls.Add(this.tabPage3);
            this.tabControlExt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlExt1.FirstTabMargin = 4;
            this.tabControlExt1.InactiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.tabControlExt1.InactiveTabGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.tabControlExt1.InactiveTabGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.tabControlExt1.ItemSize = new System.Drawing.Size(100, 24);
            this.tabControlExt1.Location = new System.Drawing.Point(0, 38);
            this.tabControlExt1.Name = "tabControlExt1";
            this.tabControlExt1.ShowToolTips = true;
            this.tabControlExt1.Size = new System.Drawing.Size(792, 527);
            this.tabControlExt1.TabIndex = 4;
            this.tabControlExt1.TabStyle = typeof(Selneza.BCL.Windows.Controls.TabRendererOneNoteMode);
            this.tabControlExt1.ThemesEnabled = false;
            this.tabControlExt1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlExt1_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this._flex_tab1);
            this.tabPage1.Location = new System.Drawing.Point(1, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPage1.Size = new System.Drawing.Size(789, 501);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.TabRectangle = new System.Drawing.Rectangle(4, 0, 104, 24);
            this.tabPage1.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1025, "  계 획  ");
            this.tabPage1.TextPosition = new System.Drawing.Point(40, 6);
            this.tabPage1.ThemesEnabled = false;
            this.tabPage1.ToolTipText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1025, "  계 획  ");
            // 
            // _flex_tab1
            // 
            this._flex_tab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_tab1.EnableShowScroll = true;
            this._flex_tab1.Location = new System.Drawing.Point(3, 0);
            this._flex_tab1.Name = "_flex_tab1";
            this._flex_tab1.Size = new System.Drawing.Size(783, 498);
            this._flex_tab1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._flex_tab2);
            this.tabPage2.Location = new System.Drawing.Point(1, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPage2.Size = new System.Drawing.Size(789, 501);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.TabRectangle = new System.Drawing.Rectangle(108, 0, 84, 24);
            this.tabPage2.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1026, "  실 적  ");
            this.tabPage2.TextPosition = new System.Drawing.Point(124, 6);
            this.tabPage2.ThemesEnabled = false;
            this.tabPage2.ToolTipText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1026, "  실 적  ");
            // 
            // _flex_tab2
            // 
            this._flex_tab2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_tab2.EnableShowScroll = true;
            this._flex_tab2.Location = new System.Drawing.Point(3, 0);
            this._flex_tab2.Name = "_flex_tab2";
            this._flex_tab2.Size = new System.Drawing.Size(783, 498);
            this._flex_tab2.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this._flex_tab3);
            this.tabPage3.Location = new System.Drawing.Point(1, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPage3.Size = new System.Drawing.Size(789, 501);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.TabRectangle = new System.Drawing.Rectangle(192, 0, 90, 24);
            this.tabPage3.Text = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1027, "계획대비");
            this.tabPage3.TextPosition = new System.Drawing.Point(208, 6);
            this.tabPage3.ThemesEnabled = false;
            this.tabPage3.ToolTipText = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1027, "계획대비");
            // 
            // _flex_tab3
            // 
            this._flex_tab3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_tab3.EnableShowScroll = true;
            this._flex_tab3.Location = new System.Drawing.Point(3, 0);
            this._flex_tab3.Name = "_flex_tab3";
            this._flex_tab3.Size = new System.Drawing.Size(783, 498);
            this._flex_tab3.TabIndex = 2;
            // 
            // oneGrid1
            // 
            this.oneGrid1.AutoScroll = true;
            this.oneGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1});
            this.oneGrid1.Location = new System.Drawing.Point(0, 0);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Size = new System.Drawing.Size(792, 38);
            this.oneGrid1.TabIndex = 3;
            // 
            // oneGridItem1
            // 
            this.oneGridItem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oneGridItem1.Controls.Add(this.oDate);
            this.oneGridItem1.Controls.Add(this.oCombo);
            this.oneGridItem1.Controls.Add(this.oSdiv_Code);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.AllControlAndItem;
            this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.AutoSizeHeight;
            this.oneGridItem1.TabIndex = 0;
            // 
            // oDate
            // 
            // 
            // 
            // 
            this.oDate.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.oDate.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oDate.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.oDate.AControl.Location = new System.Drawing.Point(83, 0);
            this.oDate.AControl.Mask = "####/##/##";
            this.oDate.AControl.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            // 
            // 
            // 
            this.oDate.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oDate.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oDate.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oDate.AControl.MaskEditBox.AllowPrompt = false;
            this.oDate.AControl.MaskEditBox.AutoSkip = false;
            this.oDate.AControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDate.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oDate.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDate.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.IncludeLiterals;
            this.oDate.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oDate.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oDate.AControl.MaskEditBox.Enabled = true;
            this.oDate.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oDate.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.DATE;
            this.oDate.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oDate.AControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
            this.oDate.AControl.MaskEditBox.Mask = "####/##/##";
            this.oDate.AControl.MaskEditBox.MaxLength = 10;
            this.oDate.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.oDate.AControl.MaskEditBox.Name = "";
            this.oDate.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oDate.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oDate.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oDate.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oDate.AControl.MaskEditBox.RequireInput = true;
            this.oDate.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oDate.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oDate.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oDate.AControl.MaskEditBox.Size = new System.Drawing.Size(67, 18);
            this.oDate.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.EMPTY;
            this.oDate.AControl.MaskEditBox.TabIndex = 0;
            this.oDate.AControl.MaskEditBox.Text_NM = "";
            this.oDate.AControl.MaskEditBox.Text_NMK = "";
            this.oDate.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oDate.AControl.MaskEditBox.UseUserOverride = true;
            this.oDate.AControl.MaskEditBox.ValidCharacter = null;
            this.oDate.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.BOTTOM;
            this.oDate.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oDate.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oDate.AControl.Modified = false;
            this.oDate.AControl.Name = "";
            this.oDate.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
            this.oDate.AControl.ShowToDay = true;
            this.oDate.AControl.ShowTodayCircle = true;
            this.oDate.AControl.ShowUpDown = false;
            this.oDate.AControl.Size = new System.Drawing.Size(69, 18);
            this.oDate.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oDate.AControl.TabIndex = 1;
            this.oDate.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oDate.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oDate.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oDate.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oDate.AControl.Value = new System.DateTime(((long)(0)));
            this.oDate.AControl.VisibleButton = false;
            this.oDate.AControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDate.AControlButtonVisible = false;
            this.oDate.AControlEnabled = true;
            this.oDate.AControlSize = new System.Drawing.Size(69, 18);
            this.oDate.AControlText = "";
            this.oDate.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.oDate.AllowEmptyString = true;
            this.oDate.AllowMultiSelect = false;
            this.oDate.AllowPreLoading = true;
            this.oDate.AllowShowDetailSearch = false;
            this.oDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oDate.BControlBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oDate.BControlEnabled = true;
            this.oDate.BControlSize = new System.Drawing.Size(87, 18);
            this.oDate.BControlText = "";
            this.oDate.BControlTextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.oDate.BControlVisibleButton = true;
            this.oDate.BindingColumnName = null;
            this.oDate.CanShowMultiLangDialog = false;
            this.oDate.Code1 = null;
            this.oDate.Code2 = null;
            this.oDate.Code3 = null;
            this.oDate.CompanyCode = null;
            this.oDate.DatePickerMaskFormat = "####/##/##";
            this.oDate.DatePickerMaskFormat2 = "####/##/##";
            this.oDate.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF._NONE;
            this.oDate.IsNotClear = false;
            this.oDate.IsRequireControl = true;
            this.oDate.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oDate.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.oDate.LabelSize = new System.Drawing.Size(80, 16);
            this.oDate.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1028, "조회기간");
            this.oDate.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oDate.LabeTextBold = false;
            this.oDate.Location = new System.Drawing.Point(491, 1);
            this.oDate.MultiLanguage = false;
            this.oDate.Name = "oDate";
            this.oDate.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.BOTH;
            this.oDate.RequiredInput = true;
            this.oDate.SearchKeyword = null;
            this.oDate.Size = new System.Drawing.Size(257, 18);
            this.oDate.TabIndex = 6;
            this.oDate.Tag = "c473e8b4-b2f7-4d53-b5f3-b634be20f3b9";
            this.oDate.UseYN = null;
            this.oDate.WhereClause = null;
            // 
            // oCombo
            // 
            // 
            // 
            // 
            this.oCombo.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oCombo.AControl.Enabled = true;
            this.oCombo.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCombo.AControl.IsChangeableDropDownStyle = true;
            this.oCombo.AControl.Items.AddRange(new object[] {
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1029, "1. 일별"),
            Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1030, "2. 월별")});
            this.oCombo.AControl.Location = new System.Drawing.Point(83, 0);
            this.oCombo.AControl.Name = "";
            this.oCombo.AControl.ReadOnlyBpControl = false;
            this.oCombo.AControl.RequireInput = false;
            this.oCombo.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCombo.AControl.SelectTotalInclude = false;
            this.oCombo.AControl.Size = new System.Drawing.Size(100, 20);
            this.oCombo.AControl.TabIndex = 1;
            this.oCombo.AControl.TimerIntervalu = 500;
            this.oCombo.AControl.TotalInclude = false;
            this.oCombo.AControlEnabled = true;
            this.oCombo.AControlMaxCodeLength = 0;
            this.oCombo.AControlRequiredInput = false;
            this.oCombo.AControlSize = new System.Drawing.Size(100, 20);
            this.oCombo.AllowEmptyString = true;
            this.oCombo.AllowMultiSelect = false;
            this.oCombo.AllowPreLoading = true;
            this.oCombo.AllowShowDetailSearch = false;
            this.oCombo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oCombo.BindingColumnName = null;
            this.oCombo.CanShowMultiLangDialog = false;
            this.oCombo.Code1 = null;
            this.oCombo.Code2 = null;
            this.oCombo.Code3 = null;
            this.oCombo.CompanyCode = null;
            this.oCombo.DisplayMember = "";
            this.oCombo.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.NAME;
            this.oCombo.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF._NONE;
            this.oCombo.IsNotClear = false;
            this.oCombo.IsRaiseSelectionChanged = false;
            this.oCombo.IsRequireControl = false;
            this.oCombo.Items = new string[] {
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1029, "1. 일별"),
        Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1030, "2. 월별")};
            this.oCombo.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oCombo.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.oCombo.LabelSize = new System.Drawing.Size(80, 16);
            this.oCombo.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1031, "구분");
            this.oCombo.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oCombo.LabeTextBold = false;
            this.oCombo.Location = new System.Drawing.Point(306, 1);
            this.oCombo.MultiLanguage = false;
            this.oCombo.Name = "oCombo";
            this.oCombo.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.BOTH;
            this.oCombo.SearchKeyword = null;
            this.oCombo.SelectTotalInclude = false;
            this.oCombo.Size = new System.Drawing.Size(183, 18);
            this.oCombo.TabIndex = 5;
            this.oCombo.Tag = "db0226db-9388-43fb-8250-80877aa67206";
            this.oCombo.Text = "l_Combo1";
            this.oCombo.TotalInclude = false;
            this.oCombo.UseYN = null;
            this.oCombo.ValueItems = null;
            this.oCombo.ValueMember = "";
            this.oCombo.WhereClause = null;
            // 
            // oSdiv_Code
            // 
            // 
            // 
            // 
            this.oSdiv_Code.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oSdiv_Code.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oSdiv_Code.AControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.oSdiv_Code.AControl.Enabled = true;
            this.oSdiv_Code.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oSdiv_Code.AControl.IsChangeableDropDownStyle = false;
            this.oSdiv_Code.AControl.Location = new System.Drawing.Point(83, 0);
            this.oSdiv_Code.AControl.Name = "";
            this.oSdiv_Code.AControl.ReadOnlyBpControl = false;
            this.oSdiv_Code.AControl.RequireInput = true;
            this.oSdiv_Code.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oSdiv_Code.AControl.SelectTotalInclude = true;
            this.oSdiv_Code.AControl.Size = new System.Drawing.Size(200, 20);
            this.oSdiv_Code.AControl.TabIndex = 1;
            this.oSdiv_Code.AControl.TimerIntervalu = 100;
            this.oSdiv_Code.AControl.TotalInclude = false;
            this.oSdiv_Code.AControlEnabled = true;
            this.oSdiv_Code.AControlMaxCodeLength = 0;
            this.oSdiv_Code.AControlRequiredInput = true;
            this.oSdiv_Code.AControlSize = new System.Drawing.Size(200, 20);
            this.oSdiv_Code.AllowEmptyString = true;
            this.oSdiv_Code.AllowMultiSelect = true;
            this.oSdiv_Code.AllowPreLoading = true;
            this.oSdiv_Code.AllowShowDetailSearch = false;
            this.oSdiv_Code.BindingColumnName = null;
            this.oSdiv_Code.CanShowMultiLangDialog = false;
            this.oSdiv_Code.Code1 = null;
            this.oSdiv_Code.Code2 = null;
            this.oSdiv_Code.Code3 = null;
            this.oSdiv_Code.CompanyCode = null;
            this.oSdiv_Code.DisplayMember = "";
            this.oSdiv_Code.DisplayOption = Selneza.Asp.Windows.BpControls.DisplayOptionType.CODE_NAME;
            this.oSdiv_Code.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.BU05;
            this.oSdiv_Code.IsNotClear = false;
            this.oSdiv_Code.IsRaiseSelectionChanged = false;
            this.oSdiv_Code.IsRequireControl = true;
            this.oSdiv_Code.Items = new string[0];
            this.oSdiv_Code.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.oSdiv_Code.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.oSdiv_Code.LabelSize = new System.Drawing.Size(80, 16);
            this.oSdiv_Code.LabelText = Selneza.Asp.Pages.Common.LangUtil.GetLangString(Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1032, "회계단위");
            this.oSdiv_Code.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oSdiv_Code.LabeTextBold = false;
            this.oSdiv_Code.Location = new System.Drawing.Point(2, 1);
            this.oSdiv_Code.MultiLanguage = true;
            this.oSdiv_Code.Name = "oSdiv_Code";
            this.oSdiv_Code.OPType = Selneza.Asp.Windows.BpControls.CustomHelpDlgOperation.BOTH;
            this.oSdiv_Code.RequiredInput = true;
            this.oSdiv_Code.SearchKeyword = null;
            this.oSdiv_Code.SelectTotalInclude = true;
            this.oSdiv_Code.Size = new System.Drawing.Size(302, 18);
            this.oSdiv_Code.TabIndex = 4;
            this.oSdiv_Code.Text = "l_Combo_Button1";
            this.oSdiv_Code.TotalInclude = false;
            this.oSdiv_Code.ValueItems = null;
            this.oSdiv_Code.ValueMember = "";
            this.oSdiv_Code.WhereClause = null;
            // 
            // ACC0030
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ACC0030";
            this._MainArea.ResumeLayout(false);
            this.tabControlExt1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_tab1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_tab2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_tab3)).EndInit();
            this.oneGridItem1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oDate.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDate.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCombo.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSdiv_Code.AControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

		/// <summary>
		/// 화면 컨트롤을 초기화 합니다.
		/// </summary>
        protected override void StartInitControl()
		  {
			  // This is the base class's four-argument SetGrid, not the DataTable overload defined
			  // further down.
			  base.SetGrid(this._flex_tab1, this._flex_tab2, this._flex_tab3,this.oneGrid1);
			  this._flex_tab1.UniqueID = "_flex_tab1";
			  this._flex_tab2.UniqueID = "_flex_tab2";
			  this._flex_tab3.UniqueID = "_flex_tab3";
              // Lets moving forward off the last condition control run the query; see
              // oneGrid1_BeforeItemFocusChange.
              this.oneGrid1.BeforeItemFocusChange += new Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventHandler(this.oneGrid1_BeforeItemFocusChange);

              this.oneGrid1.SetRelationGrid(Selneza.Asp.Windows.OneControls.OneGrids.RelationOption.Button, _flex_tab1, _flex_tab2 , _flex_tab3);
			   
			  // Each InitGrid method builds the empty layout shown before the first query. For
			  // tabs 0 and 1, SetGrid replaces that layout on every query.
			  this.InitGrid1();
			  this.InitGrid2();
              this.InitGrid3();
			  // Processes pending window messages so the grid layout is handled before
			  // StartInitData runs.
			  Application.DoEvents();
		  }



		/// <summary>
		/// 화면의 컨트롤에 값을 초기화 합니다.
		/// </summary>
        protected override void StartInitData()
		{
		    SetControlData();
			// When system setting "S"/"01" equals "0", the accounting unit is fixed to the user's
			// DivCD_F1 and locked. Any other value binds the user's business area instead.
			bool b = IGlobal.InfoConfig.GetSysCfg("S", "01") != "0";
			if (!b)
			{
			this.oSdiv_Code.SetDataSourceBind(IGlobal.InfoUser.DivCD_F1, IGlobal.InfoUser.DivNM_F1, 1);
			this.oSdiv_Code.SelectedValue = IGlobal.InfoUser.DivCD_F1;
			this.oSdiv_Code.Enabled = false;
			}
			else
			{
			this.oSdiv_Code.SetDataSourceBind(IGlobal.InfoUser.BizareaCode,IGlobal.InfoUser.BizareaName, 1);
			this.oSdiv_Code.SelectedValue = IGlobal.InfoUser.BizareaCode;
                    // With the business-area binding, the picker stays editable only when the
                    // page's Grant is not "2", "3" or "4".
                    b = IGlobal.CurrentPage.Grant == "2" || IGlobal.CurrentPage.Grant == "3" || IGlobal.CurrentPage.Grant == "4";
					if (b)
					   this.oSdiv_Code.Enabled = false;
			}

			// Only the fourth toolbar flag varies, following InfoPage.CanPrint; the first three
			// are always off on this page.
			this.InfoToolBar.SetDefaultButton(false, false, false, this.InfoPage.CanPrint);
			this.oneGrid1.SetFocusEnabledFirstControl();

		}
   




		private void InitGrid1()
		{
			// In every SetStart call here, the third argument is one more than the highest column
			// index styled afterwards. Here that is 3 for columns 1 and 2, and InitGrid3 uses 6
			// for columns 1 to 5.
			this._flex_tab1.SetStart(2, 2, 3, 1, false);
			string[] colHeads = new string[]{LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1000, "자금과목"),""};
			this._flex_tab1.SetColHeadName(colHeads);
            // Row 1 is a fixed row whose first column carries the opening-balance label. The value
            // cells are filled only after a query.
            _flex_tab1[1, 1] = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1001, "1.전일말현금자금");
			this._flex_tab1.SetColStyle(1, CL("CASH_NM"), 140, false);
			this._flex_tab1.SetColStyle(2, "", 120, false);
			// Two footer rows are kept. SetFooterValue later writes labels into the CASH_NM column
			// and, after a query, values from the last two result rows into the period columns.
			this._flex_tab1.SetFooterRowCount(2);
			this._flex_tab1.SetFooter(0, CL("CASH_NM"), CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Left);
			this._flex_tab1.SetFooter(1, CL("CASH_NM"), CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Left);
			this._flex_tab1.SetMultiLanguage( "CASH_NM");
			this._flex_tab1.SetEnd( EndStyle.Repeat);
   
         
            this._flex_tab1.SetFooterValue(0, CL("CASH_NM"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1002, "4. 당월말 현금자금"));
            this._flex_tab1.SetFooterValue(1, CL("CASH_NM"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1003, "5. 대  체   거  래"));

			// All three grids share one owner-draw handler, which aligns the header row and row 1.
			this._flex_tab1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this._flex_OwnerDrawCell);
   
		} 

		/// <summary>
		/// Same layout as InitGrid1, built on the actual-results grid.
		/// </summary>
		private void InitGrid2()
		{
			this._flex_tab2.SetStart(2, 2, 3, 1, false);
			string[] colHeads = new string[]{LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1000, "자금과목"),""};
			this._flex_tab2.SetColHeadName(colHeads);
            _flex_tab2[1, 1] = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1001, "1.전일말현금자금");
			this._flex_tab2.SetColStyle(1, CL("CASH_NM"), 140, false);
			this._flex_tab2.SetColStyle(2, "", 120, false);
			this._flex_tab2.SetFooterRowCount(2);
			this._flex_tab2.SetFooter(0, CL("CASH_NM"), CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Left);
			this._flex_tab2.SetFooter(1, CL("CASH_NM"), CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Left);
			this._flex_tab2.SetMultiLanguage( "CASH_NM");
			this._flex_tab2.SetEnd( EndStyle.Repeat);


            this._flex_tab2.SetFooterValue(0, CL("CASH_NM"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1002, "4. 당월말 현금자금"));
            this._flex_tab2.SetFooterValue(1, CL("CASH_NM"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1003, "5. 대  체   거  래"));

			this._flex_tab2.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this._flex_OwnerDrawCell);
		}

        private void InitGrid3()
        {
            // The system number mask "S"/"06" formats the three amount columns. SelectList formats
            // values for row 1 and the footers with the matching FormattedSys06.
            string sMask = IGlobal.InfoConfig.SFormat.GetSysCode("S", "06");
            this._flex_tab3.SetStart(2, 2, 6, 1, false);
            string[] colHeads = new string[] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1000, "자금과목"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1004, "계획"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1005, "실적"),LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1006, "차이"),LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1007, "비고") };
            this._flex_tab3.SetColHeadName(colHeads);

            _flex_tab3[1, 1] = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1001, "1.전일말현금자금");
            this._flex_tab3.SetColStyle(1,CL("CASH_NM"), 140, false);
            // Columns 2 to 4 are the numeric amounts and column 5 a text remark. SelectList writes
            // row 1 for every column except the last and footers for every column from 2 on.
            this._flex_tab3.SetColStyle(2, "PLAN_AM", 140, false, sMask, 17.4, false);
            this._flex_tab3.SetColStyle(3, "EXEC_AM", 140, false, sMask, 17.4, false);
            this._flex_tab3.SetColStyle(4, "GAP_AM", 140, false, sMask, 17.4, false);
            this._flex_tab3.SetColStyle(5,CL("REMARK_DC"), 200, false);

            this._flex_tab3.SetFooterRowCount(2);
            this._flex_tab3.SetFooter(0, CL("CASH_NM"), CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Left);
            this._flex_tab3.SetFooter(1, CL("CASH_NM"), CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Left);
            // Each amount column gets a sum footer in both footer rows. Their values are set from
            // the data in SelectList.
            this._flex_tab3.SetFooter(0, "PLAN_AM", CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Right);
            this._flex_tab3.SetFooter(1, "PLAN_AM", CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Right);
            this._flex_tab3.SetFooter(0, "EXEC_AM", CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Right);
            this._flex_tab3.SetFooter(1, "EXEC_AM", CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Right);
            this._flex_tab3.SetFooter(0, "GAP_AM", CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Right);
            this._flex_tab3.SetFooter(1, "GAP_AM", CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Right);

            this._flex_tab3.SetMultiLanguage("CASH_NM", "REMARK_DC");
            this._flex_tab3.SetEnd(EndStyle.Repeat);

            this._flex_tab3.SetFooterValue(0, CL("CASH_NM"),LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1002, "4. 당월말 현금자금"));
            this._flex_tab3.SetFooterValue(1, CL("CASH_NM"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1003, "5. 대  체   거  래"));

            this._flex_tab3.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this._flex_OwnerDrawCell);
        }
		#region 이벤트 처리

		/// <summary>
		/// 화면에 컨트롤에 초기 시작값을 시작합니다.
		/// </summary>
		private void SetControlData()
		{
			// Default period runs from the first day of the current month to today, and the mode
			// combo starts on daily.
			this.oDate.AControl.Text = IGlobal.IMFrame.Dt_MonthFirstDayShortString;
			this.oDate.BControl.Text = IGlobal.IMFrame.Dt_TodayShortString;
			this.oCombo.SelectedIndex = 0;
		}

		private void oneGrid1_BeforeItemFocusChange(object sender, Selneza.Asp.Windows.OneControls.OneGrids.Events.ItemFocusEventArgs e)
		{
			// Only forward moves are handled; other directions pass through untouched.
			if (e.KeyDirection != Selneza.BCL.Windows.Controls.KeyDirectionEnums.Next)
				return;
			// Leaving the last enabled condition control forward runs the query. Setting Cancel
			// then keeps focus on that control instead of moving it.
			if (e.Control == this.oneGrid1.GetEnabledLastControl())
			{
				OnToolBarSelect();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 툴바의 조회 버튼을 클릭했을 때 호출 됩니다.
		/// </summary>
        protected override void OnToolBarSelect()
        {
            try
            {
                // The query and the empty OnToolBarInsert run in order. An exception from either
                // is shown through ShowError instead of propagating.
                SelectList();

                OnToolBarInsert();
            }
            catch (Exception ex)
            {

                IGlobal.IMFrame.ShowError(ex);
            }
        }


		/// <summary>
		/// 툴바의 입력 버튼을 클릭했을 때 호출 됩니다.
		/// </summary>
		protected override void OnToolBarInsert()
		{
		}

		/// <summary>
		/// 툴바의 삭제 버튼을 클릭했을 때 호출 됩니다.
		/// </summary>
        protected override void OnToolBarDelete()
        {

        }


		/// <summary>
		/// 툴바의 인쇄 버튼을 클릭했을 때 호출 됩니다.
		/// </summary>
        protected override void OnToolBarPrint()
        {
            // Only the grid of the selected tab is checked. For example, with tab 2 selected and
            // only tab 0 queried, the message is shown and nothing prints.
            if ((tabControlExt1.SelectedIndex == 0 && _flex_tab1.RowCount > 0) ||
                 (tabControlExt1.SelectedIndex == 1 && _flex_tab2.RowCount > 0) ||
                 (tabControlExt1.SelectedIndex == 2 && _flex_tab3.RowCount > 0))
            {
                this.PrintProc();
            }
            else
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1045, "먼저 조회 후 인쇄하여 주십시오."), MessageBoxButtons.OK, Msg.IconType.Info);
        }


		/// <summary>
		/// 툴바의 닫기 버튼을 클릭했을 때 호출 됩니다.
		/// </summary>
        public override bool OnToolBarClose()
        {
            // When any of the three grids has focus, focus moves back to the last condition
            // control and false is returned. Otherwise the method returns true.
            if (_flex_tab1.Focused || _flex_tab2.Focused || _flex_tab3.Focused)
            {
                this.oneGrid1.SetFocusEnabledLastControl();
                return false;
            }
            return true;
        }

		private bool Check()				 
		{
			return true;
		}

		private bool Save()
		{
			return true;
		}






		#endregion

		#region 조회 및 필요함수




		/// <summary>
		/// 현황도 LIST를 조회합니다.
		/// </summary>
        private void SelectList()
        {
            string msg1 = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1041, "조회 도중 오류가 발생하였습니다.");
            string msg2 = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1042, "검색조건에 맞는 데이터가 없습니다.");
            string msg3 = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1043, "을(를) 반드시 입력하십시오.");
            string msg4 = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1044, "을(를) 정확히 입력하십시오.");



                // This check runs before the try block, so an empty accounting unit ends the query
                // with a message and focus on the picker.
                bool b = (this.oSdiv_Code.SelectedDataRows != null && this.oSdiv_Code.SelectedDataRows.Length > 0 && this.oSdiv_Code.GetSelectedValueString() != "");
                if (!b)
                {
                    IGlobal.IMFrame.ShowMsg(this.oSdiv_Code.LabelText + msg3);
                    this.oSdiv_Code.Select();
                    return;
                }
            try
            {
                // Both dates must be present and exactly eight characters long. The parse below
                // then reads the year from characters 0 to 3, the month from 4 to 5 and the day
                // from 6 to 7.
                b = (this.oDate.AControlText.Length > 0 && this.oDate.BControlText.Length > 0);
                if (!b)
                {
                    IGlobal.IMFrame.ShowMsg(this.oDate.LabelText + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1039, "을 반드시 입력하십시오."));
                    this.oDate.Focus();
                    return;
                }
                b = (this.oDate.AControlText.Length == 8 && this.oDate.BControlText.Length == 8);
                if (!b)
                {
                    IGlobal.IMFrame.ShowMsg(this.oDate.LabelText + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1040, "을 정확히 입력하십시오."));
                    this.oDate.Focus();
                    return;
                }
                //조회기간은 31일을 초과할수없음
                DateTime dtFrom = new DateTime(int.Parse(this.oDate.AControl.Text.Substring(0, 4)), int.Parse(this.oDate.AControl.Text.Substring(4, 2)), int.Parse(this.oDate.AControl.Text.Substring(6, 2)));
                // A non-numeric or impossible date, such as month 13, throws here and is shown by
                // the catch below, which ends the query.
                DateTime dtTo = new DateTime(int.Parse(this.oDate.BControl.Text.Substring(0, 4)), int.Parse(this.oDate.BControl.Text.Substring(4, 2)), int.Parse(this.oDate.BControl.Text.Substring(6, 2)));
                TimeSpan ts = dtTo - dtFrom;
                string[] msg = { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1012, "조회기간은 31일을 초과할수없습니다."), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1013, "조회기간은 1년을 초과할수없습니다.") };
                // In daily mode the limit is 30 days of difference, so 20240301 to 20240331 (30
                // days) passes and 20240301 to 20240401 (31) is refused. Monthly mode allows up to
                // 365. The message is picked by the combo index, which is 0 or 1.
                int MaxDay=30;
                // The combo is hidden on tab 2, but its selection still sets this limit there.
                if (this.oCombo.SelectedIndex == 1)
                    MaxDay = 365;
                if (ts.Days > MaxDay)
                {
                    IGlobal.IMFrame.ShowMsg(msg[this.oCombo.SelectedIndex]);
                    return;
                }

            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                return;
            }



            try
            {
                // All five procedures get the same arguments: language, company code, the selected
                // accounting-unit string, start and end text (null when empty), and the company's
                // FDate.
                object[] Args = new object[]{IGlobal.GlobalConfig.CApplication.Language,IGlobal.InfoCompany.CompanyCode, 
											    this.oSdiv_Code.GetSelectedValueString(),
												this.oDate.AControl.Text == "" ? null : this.oDate.AControl.Text,
                                     this.oDate.BControl.Text == "" ? null : this.oDate.BControl.Text,
                                     IGlobal.InfoCompany.FDate};

                // Tabs 0 and 1 pick the daily or monthly procedure from the combo and hand the
                // table to SetGrid. Tab 2 runs a single procedure whatever the combo says, and
                // fills its fixed grid here.
                switch (tabControlExt1.SelectedIndex)
                {
                    case 0:
                        if (this.oCombo.SelectedIndex == 0)
                        {
                            //자금계획대비실적현황에 대한 계획 조회.
                            DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_ACC0030_BY_PLAN_DATE_SELECT", Args);
                            this.SetGrid(dt);
                           
                        }
                        else
                        {
                            //자금계획대비실적현황에 대한 계획 조회.
                            DataTable dt2 = (DataTable)IGlobal.IMFrame.Invoke("USP_ACC0030_BY_PLAN_MONTH_SELECT", Args);
                            this.SetGrid(dt2);
                        }
                        break;

                    case 1:
                        if (this.oCombo.SelectedIndex == 0)
                        {
                            //자금계획대비실적현황에 대한 실적 조회.
                            DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_ACC0030_BY_EXEC_DATE_SELECT", Args);
                            this.SetGrid(dt);
                        }
                        else
                        {
                            //자금계획대비실적현황에 대한 실적 조회.
                            DataTable dt2 = (DataTable)IGlobal.IMFrame.Invoke("USP_ACC0030_BY_EXEC_MONTH_SELECT", Args);
                            this.SetGrid(dt2);
                        }
                        break;
                    case 2:
                        // Existing rows are cleared before the call, so a failed query leaves tab
                        // 2 empty rather than showing stale rows.
                        this._flex_tab3.ClearRow(); 
                        DataTable dt3 = (DataTable)IGlobal.IMFrame.Invoke("USP_ACC0030_BY_SCHEDULE_COMP_SELECT", Args);
                        // The print copy is taken before the first and last two rows are removed,
                        // so printing sees every row the procedure returned.
                        m_printBuf[tabControlExt1.SelectedIndex] = dt3.Copy();
                        // With at least three rows, the first row feeds fixed row 1 and the last
                        // two rows feed the two footers. With fewer rows, nothing is moved and all
                        // rows are shown as data.
                        if (dt3.Rows.Count >= 3)
                        {
                            // Grid column i maps to data column iDataCol, one step to the left (grid 2
                            // → data 1, grid 3 → data 2), because the data's first column holds
                            // the item name.
                            int iDataCol = 1;
                            for (int i = 2; i < this._flex_tab3.Cols.Count; i++)
                            {
                                // The last grid column is the remark column, which gets no row-1
                                // value. With six grid columns, row 1 gets data columns 1 to 3,
                                // and footers are set for data columns 1 to 4.
                                if (i < this._flex_tab3.Cols.Count - 1)
                                {
                                    _flex_tab3[1, i] = IGlobal.InfoConfig.SFormat.FormattedSys06(dt3.Rows[0][iDataCol].ToString());
                                }
                                string tFooter = dt3.Rows[dt3.Rows.Count - 2][iDataCol].ToString();
                                tFooter = IGlobal.InfoConfig.SFormat.FormattedSys06(tFooter);
                                string tFooter1 = dt3.Rows[dt3.Rows.Count - 1][iDataCol].ToString();
                                tFooter1 = IGlobal.InfoConfig.SFormat.FormattedSys06(tFooter1);
                                // Footers are keyed by the result table's column name, so these
                                // columns must carry the same names as the grid columns set in
                                // InitGrid3.
                                this._flex_tab3.SetFooterValue(0, dt3.Columns[iDataCol].ColumnName, tFooter);
                                this._flex_tab3.SetFooterValue(1, dt3.Columns[iDataCol].ColumnName, tFooter1);
                                iDataCol++;
                            }
                            // Removal order matters: the first row goes first, then the last row
                            // twice. With 10 rows this removes original rows 0, 9 and 8 and leaves
                            // rows 1 to 7.
                            dt3.Rows.RemoveAt(0); 
                            dt3.Rows.RemoveAt(dt3.Rows.Count - 1);
                            dt3.Rows.RemoveAt(dt3.Rows.Count - 1); 
                        }
                        this._flex_tab3.SetDataSource(dt3);
                        if (dt3.Rows.Count > 0)
                        {
                            // Selects the first non-fixed row in the CASH_NM column when rows
                            // remain. Otherwise a no-data message is shown.
                            this._flex_tab3.Select(this._flex_tab3.Rows.Fixed, CL("CASH_NM"), true);

                        }
                        else
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1008, "조회된 데이터가 없습니다"));
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }

		}


		/// <summary>
		/// 현황도 LIST그리드 화면.
		/// </summary>
		/// <param name="dt">현황도 List</param>

        private void SetGrid(DataTable dt)
        {
            // Builds the grid of the selected tab entirely from the result: column 0 of the table
            // is the item name and columns 1 up to Count-5 are period columns. The last four table
            // columns get no grid column.
            string sMask = IGlobal.InfoConfig.SFormat.GetSysCode("S", "06");
            try
            {
                Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid flexm;
                // Picks the grid by selected tab. SelectList calls this only for tabs 0 and 1, so
                // the tab-3 branch is not reached from the shown code.
                if (tabControlExt1.SelectedIndex == 0)
                    flexm = _flex_tab1;
                else if (tabControlExt1.SelectedIndex == 1)
                    flexm = _flex_tab2;
                else
                    flexm = _flex_tab3;
                flexm.ClearRow();
                // Detaching the old source before SetStart lets the grid be rebuilt with a
                // different column count for the new period range.
                flexm.DataSource = null;
                // For example, a table with 10 columns gives iDateCols 6 and a grid of seven
                // columns. The loop then maps data columns 1 to 5 onto grid columns 2 to 6. A
                // table with four or fewer columns gives 0 and only the item column is set up.
                int iDateCols = dt.Columns.Count - 4;
                if (iDateCols < 1)
                    iDateCols = 0;
                flexm.SetStart(2, 2, iDateCols + 1, 1, false);
                flexm[0, 1] = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1000, "자금과목");

                // Row 1's label follows the mode: the previous day's balance when daily, the
                // previous month's when monthly. The first footer label below switches the same
                // way.
                if (this.oCombo.SelectedIndex == 0)
                {
                    flexm[1, 1] = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1001, "1.전일말현금자금");
                }
                else
                {
                    flexm[1, 1] = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1033, "1.전월말현금자금");
                }
                flexm.SetColStyle(1, CL("CASH_NM"), 140, false);
                flexm.SetFooter(0, CL("CASH_NM"), CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Left);
                flexm.SetFooter(1, CL("CASH_NM"), CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Left);
                flexm.SetFooterRowCount(2);
                m_dtStartCol = 1;
                // The print helper gets this range as the first and last data column of the period
                // block, kept per tab like the print buffer. It must match the loop bound below.
                m_dtEndCol[tabControlExt1.SelectedIndex] = iDateCols - 1;
                for (int i = 0; i < iDateCols - 1; i++)
                {
                    if (this.oCombo.SelectedIndex == 0)
                    {
                        // Daily column names are read as month in characters 0 to 1 and day in 2
                        // to 3, so a column named "0315" shows as "03", the month label, "15" and
                        // the day label. Monthly names are read as year in 0 to 3 and month in 4
                        // to 5.
                        flexm[0, i + 2] = dt.Columns[i + 1].ColumnName.Substring(0, 2) + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1009, "월") + dt.Columns[i + 1].ColumnName.Substring(2, 2) + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1010, "일");
                    }
                    else
                    {
                        flexm[0, i + 2] = dt.Columns[i + 1].ColumnName.Substring(0, 4) + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1011, "년") + dt.Columns[i + 1].ColumnName.Substring(4, 2) + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1009, "월");
                    }
                    // The grid column is bound to the table column of the same name and formatted
                    // with the system number mask.
                    flexm.SetColStyle(i + 2, dt.Columns[i + 1].ColumnName, 110, false, sMask, 17.4, false);
                    flexm.SetFooter(0, dt.Columns[i + 1].ColumnName, CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Right);
                    flexm.SetFooter(1, dt.Columns[i + 1].ColumnName, CalcuEnums.SUM, System.Windows.Forms.HorizontalAlignment.Right);
                    // Row 1 is the fixed opening-balance row, taken from the first data row before
                    // that row is removed further down. A result without rows leaves it blank.
                    if (dt.Rows.Count > 0)
                        flexm[1, i + 2] = IGlobal.InfoConfig.SFormat.FormattedSys06(dt.Rows[0][i + 1].ToString());
                }
                flexm.SetEnd(EndStyle.Repeat);
                if (this.oCombo.SelectedIndex == 0)
                {
                    flexm.SetFooterValue(0, CL("CASH_NM"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1034, "4. 당일말 현금자금"));
                }
                else
                {
                    flexm.SetFooterValue(0, CL("CASH_NM"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1002, "4. 당월말 현금자금"));
                }
                flexm.SetFooterValue(1, CL("CASH_NM"), LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1003, "5. 대  체   거  래"));
                // Copied before trimming, so the print buffer keeps the opening row and both
                // footer rows that the grid moves out of its data rows.
                m_printBuf[tabControlExt1.SelectedIndex] = dt.Copy();
                if (dt.Rows.Count >= 3)
                {
                    // The second-to-last row fills footer 0 and the last row fills footer 1,
                    // formatted like the amounts.
                    for (int i = 0; i < iDateCols - 1; i++)
                    {
                        string tFooter = dt.Rows[dt.Rows.Count - 2][i + 1].ToString();
                        tFooter = IGlobal.InfoConfig.SFormat.FormattedSys06(tFooter);
                        string tFooter1 = dt.Rows[dt.Rows.Count - 1][i + 1].ToString();
                        tFooter1 = IGlobal.InfoConfig.SFormat.FormattedSys06(tFooter1);
                        flexm.SetFooterValue(0, dt.Columns[i + 1].ColumnName, tFooter);
                        flexm.SetFooterValue(1, dt.Columns[i + 1].ColumnName, tFooter1);
                    }
                    dt.Rows.RemoveAt(0); //헤더행
                    dt.Rows.RemoveAt(dt.Rows.Count - 1); //대체거래행
                    dt.Rows.RemoveAt(dt.Rows.Count - 1); //당월전체합
                }
                // With fewer than three rows nothing was trimmed, so those rows are shown as
                // ordinary data rows.
                flexm.SetDataSource(dt);
                if (dt.Rows.Count > 0)
                {
                    flexm.Select(flexm.Rows.Fixed, CL("CASH_NM"), true);
                }
                else
                {
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1008, "조회된 데이터가 없습니다"));
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }







        private void _flex_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Row 1 is drawn with the label cells (columns 0 and 1) left-aligned and the amounts
            // right-aligned. The header row is centred, and all other rows keep their own style.
            if (e.Row == 1)
            {
                if (e.Col <= 1)
                {
                    e.Style.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                }
                else
                {
                    e.Style.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                }

            }
            else if (e.Row == 0)
            {
                e.Style.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            }
        }
		#endregion
        private void tabControlExt1_Selected(object sender, TabControlEventArgs e)
        {
            // The combo is hidden on tab 2, whose query does not read the mode. It is shown again
            // on the other tabs.
            if (this.tabControlExt1.SelectedIndex == 2)
                this.oCombo.Hide();
            else
                this.oCombo.Show();
        }


        #region 인쇄
        /// <summary>
        /// The print buffer and the last period column are kept per tab, indexed by tab number
        /// 0 to 2. They are filled in SelectList or SetGrid.
        /// </summary>
        public I_PrintHelper m_prnHelper = new I_PrintHelper();
        /// <summary>
        /// Each entry stays null until its tab has been queried, and it is replaced whole on every
        /// later query of that tab.
        /// </summary>
        private DataTable[] m_printBuf= new DataTable[3];
        /// <summary>
        /// SetGrid always sets this to 1, the first period column after the item name. Only the tab
        /// 0 and 1 print path reads it.
        /// </summary>
        private int m_dtStartCol=0;
        private int[] m_dtEndCol = new int[3];
        
        private void PrintProc()
        {
            // The helper is initialised with the selected tab. Tabs 0 and 1 offer two layouts, and
            // tab 2 offers one.
            m_prnHelper.SetInit(PrintDialogOptionType.All, this.tabControlExt1.SelectedIndex);
            if (tabControlExt1.SelectedIndex == 0 )
            {
                m_prnHelper.AddContentsString(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1014, "자금계획대비실적현황-계획"), "ACC0030_0000.rdf");
                m_prnHelper.AddContentsString(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1035, "자금계획대비실적현황-계획(10일단위)"), "ACC0030_0300.rdf");
            }
            else if(tabControlExt1.SelectedIndex == 1)
            {
                m_prnHelper.AddContentsString(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1015, "자금계획대비실적현황-실적"), "ACC0030_0000.rdf");
                m_prnHelper.AddContentsString(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1036, "자금계획대비실적현황-실적(10일단위)"), "ACC0030_0300.rdf");
            }
            else if (tabControlExt1.SelectedIndex == 2)
            {
                m_prnHelper.AddContentsString(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1016, "자금계획대비실적현황-계획대비"), "ACC0030_0200.rdf");
            }

            // The page is set to landscape before the dialog opens. Data and titles are supplied
            // later, through OnPrintEventProc.
            m_prnHelper.SetPrintPaperOrientation(PrintOrientation.LANDSCAPE);
            // 인쇄 대화상자 Show
            m_prnHelper.ShowPrintDialog();
        }
        /// <summary>
        /// 인쇄 이벤트를 처리합니다.
        /// </summary>
        /// <param name="sender">sender 객체</param>
        /// <param name="args">인쇄 이벤트 인수</param>
        private bool OnPrintEventProc(object sender, PrintArgs args)
        {
            // Init sets the report strings and data table, and GetPage sets the page columns for
            // tabs 0 and 1. The remaining actions do nothing, and the handler always returns true.
            if (args.Action == PrintActionEnum.Init)
            {
                //인쇄전.
                // Printing uses the buffered copy from the last query on the selected tab, not the
                // grid contents. A tab that was never queried gives null here, but OnToolBarPrint
                // only starts printing when that tab's grid has rows.
                DataTable dt = m_printBuf[tabControlExt1.SelectedIndex];
                if( tabControlExt1.SelectedIndex ==0 || tabControlExt1.SelectedIndex ==1)
                {
                    // Only tabs 0 and 1 get a title string here; tab 2 sets none.
                    m_prnHelper.SetStringData("@@TITLE", tabControlExt1.SelectedIndex == 0 ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1019, "자금계획대비실적현황-[계획]") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1020, "자금계획대비실적현황-[실적]"));
                }
                // Company and accounting-unit lines come from the current company and from the
                // picker's print text.
                m_prnHelper.SetStringData("@@CO_NM",LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1017, "회사 : ") + IGlobal.InfoCompany.CompanyName);
                m_prnHelper.SetStringData("@@DIV_NM", LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1018, "회계단위 : ") + AccountUtil.GetPrintText(oSdiv_Code));

                string strFrDt = this.oDate.AControl.Text;
                string strToDt = this.oDate.BControl.Text;
                if (this.oCombo.SelectedIndex == 1)
                {
                    // In monthly mode the report range is widened to whole months: day 01 is
                    // appended to the year and month (the first six characters) of the start, and
                    // the last day of the end month to those of the end. For example, year 2024
                    // month 02 gets day 29.
                    int iLastDay = DateTime.DaysInMonth(int.Parse(strToDt.Substring(0, 4)), int.Parse(strToDt.Substring(4, 2)));
                    strFrDt = strFrDt.Substring(0, 6) + "01";
                    strToDt = strToDt.Substring(0, 6) + iLastDay.ToString();
                }

                // Tab 2's table also carries the remark column, so it is listed for translation
                // along with the item names.
                if (tabControlExt1.SelectedIndex == 0 ||tabControlExt1.SelectedIndex == 1)
                {
                    m_prnHelper.SetMultiLanguage("CASH_NM");
                }
                else
                {
                    m_prnHelper.SetMultiLanguage("CASH_NM","REMARK_DC");
                }

                // The period line uses the dates as widened above in monthly mode and unchanged in
                // daily mode.
                m_prnHelper.SetStringData("@@DATE", AccountUtil.GetPrintText(strFrDt, strToDt, true, LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1037, " 부터 ")) + LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "ACC0030", 1038, " 까지"));

                m_prnHelper.SetOrg(-10, 0); 
                // The buffered table is passed untrimmed, including the opening and footer rows
                // that the grid shows separately.
                m_prnHelper.SetDataTable(dt, 1);
            }
            else if (args.Action == PrintActionEnum.GetPage)
            {
                //인쇄 페이지 가져옴.
                if (tabControlExt1.SelectedIndex == 0 ||tabControlExt1.SelectedIndex == 1)
                {
                    FlexGrid flexm = (tabControlExt1.SelectedIndex == 0 ? _flex_tab1 : (tabControlExt1.SelectedIndex == 1 ? _flex_tab2 : _flex_tab3));
                        // Each period heading from grid row 0, starting at column 2, is given to
                        // the helper as a page title in column order.
                        for (int iCol = 2; iCol < flexm.Cols.Count; iCol++)
                        {
                            m_prnHelper.SetPageIndexTitle(flexm[0, iCol].ToString());
                        }
                    DataTable dt = m_printBuf[tabControlExt1.SelectedIndex];
                    // When curSel is 0, six placeholders from "@1" to "@6" are set; any other
                    // value sets ten, from "@1" to "@10". The data column range is m_dtStartCol to
                    // the tab's m_dtEndCol in both cases.
                    if (args.curSel==0)
                    {
                        m_prnHelper.SetPageIndex("", dt, null, new string[] { "@1", "@2", "@3", "@4", "@5", "@6" }, new string[] { "@CASH_NM" }, new string[] { "@1", "@2", "@3", "@4", "@5", "@6" }, m_dtStartCol, m_dtEndCol[tabControlExt1.SelectedIndex]);
                    }
                    else
                    {
                        m_prnHelper.SetPageIndex("", dt, null, new string[] { "@1", "@2", "@3", "@4", "@5", "@6", "@7", "@8", "@9", "@10" }, new string[] { "@CASH_NM" }, new string[] { "@1", "@2", "@3", "@4", "@5", "@6", "@7", "@8", "@9", "@10" }, m_dtStartCol, m_dtEndCol[tabControlExt1.SelectedIndex]);

                    }
                }
            }
            else if (args.Action == PrintActionEnum.GetPageCompleted)
            {
                try
                {
                }
                catch (Exception ex)
                {
                    IGlobal.IMFrame.ShowError(ex);
                }
            }
            else if (args.Action == PrintActionEnum.GetPrintCompleted)
            {
            }
            // Every action, handled or not, returns true to the helper.
            return true;
        }
        /// <summary>
        /// 인쇄자 인쇄설정 다이얼로그 오픈시 발생하는 이벤트
        /// </summary>
        /// <param name="sender">sender 객체</param>
        /// <param name="args">인수</param>
        private void OnPrintDialogEventProc(object sender, PrintDialogArgs args)
        {
            // The dialog open and close actions are recognised, but neither branch does any work.
            if (args.Action == PrintDialogActionEnum.PDH_OPENDIALOG)
            {
                //인쇄 다이얼로그 열기 전에 발생하는 이벤트입니다.
            }
            else if (args.Action == PrintDialogActionEnum.PDH_CLOSEDIALOG )
            {
                //인쇄 다이얼로그 종료 후에 발생하는 이벤트입니다.
            }
        }
        #endregion




    }
}
