// Stand-ins for the ERP framework's controls (the maker's framework can't be had here), built on
// Windows Forms: the tab control, the labelled search controls with the accounting-unit code help,
// and the search bar (OneGrid). Properties that nothing reads only keep their values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;
using Selneza.BCL.Windows.Controls;

namespace Selneza.BCL.Windows.Controls
{
    public enum ClipModes { IncludeLiterals }
    public enum InputModeEnum { DATE }
    public enum SpecialCultureValues { EMPTY }
    public enum VerticalAlignment { BOTTOM }
    public enum KeyDirectionEnums { Next }

    public class TabRendererOneNoteMode
    {
    }

    public class TabControlExt : TabControl
    {
        public Color ActiveTabBorderColor { get; set; }
        public Color ActiveTabColor { get; set; }
        public Color ActiveTabGradientEndColor { get; set; }
        public Color ActiveTabGradientStartColor { get; set; }
        public int FirstTabMargin { get; set; }
        public Color InactiveBorderColor { get; set; }
        public Color InactiveTabGradientEndColor { get; set; }
        public Color InactiveTabGradientStartColor { get; set; }
        public Type TabStyle { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    public class TabPageExt : TabPage
    {
        public Rectangle TabRectangle { get; set; }
        public Point TextPosition { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    public class ComboBoxExt : ComboBox, ISupportInitialize
    {
        public Color DisabledBackColor { get; set; }
        public Color FlatBorderColor { get; set; }
        public bool IsChangeableDropDownStyle { get; set; }
        public bool ReadOnlyBpControl { get; set; }
        public bool RequireInput { get; set; }
        public Color RequireInputColor { get; set; }
        public bool SelectTotalInclude { get; set; }
        public int TimerIntervalu { get; set; }
        public bool TotalInclude { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MaskEditBox : TextBox, ISupportInitialize
    {
        public bool AllowPrompt { get; set; }
        public bool AutoSkip { get; set; }
        public Color BorderColor { get; set; }
        public ClipModes ClipMode { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
        public Color DisabledColor { get; set; }
        public bool FocusedSelectAll { get; set; }
        public InputModeEnum InputMode { get; set; }
        public bool IsRaiseDataChangedEvent { get; set; }
        public string Mask { get; set; }
        public decimal MinValue { get; set; }
        public int PaddingCharacterInt { get; set; }
        public int PassivePromptCharacterInt { get; set; }
        public int PromptCharacterInt { get; set; }
        public Color ReadOnlyColor { get; set; }
        public bool RequireInput { get; set; }
        public Color RequireInputColor { get; set; }
        public bool SelectedAllEnabled { get; set; }
        public SpecialCultureValues SpecialCultureValue { get; set; }
        public string Text_NM { get; set; }
        public string Text_NMK { get; set; }
        public bool UseLocaleDefault { get; set; }
        public bool UseUserOverride { get; set; }
        public string ValidCharacter { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>목록에서 고르는 대화상자: the chosen indices, or null when it closes without OK.</summary>
    public static class ListDialog
    {
        public static int[] Choose(IWin32Window owner, string title, string okText, object[] items, SelectionMode mode)
        {
            using (Form dialog = new Form())
            {
                ListBox list = new ListBox();
                list.Dock = DockStyle.Fill;
                list.SelectionMode = mode;
                list.Items.AddRange(items);
                if (mode == SelectionMode.One && items.Length > 0)
                    list.SelectedIndex = 0;
                Button ok = new Button();
                ok.Text = okText;
                ok.Dock = DockStyle.Bottom;
                ok.DialogResult = DialogResult.OK;
                dialog.Text = title;
                dialog.Controls.Add(list);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                return dialog.ShowDialog(owner) == DialogResult.OK ? list.SelectedIndices.Cast<int>().ToArray() : null;
            }
        }
    }

    /// <summary>
    /// 날짜 입력. Text is the date as yyyyMMdd, the digits of what the box shows under its mask.
    /// </summary>
    public class DateEdit : UserControl, ISupportInitialize
    {
        public DateEdit()
        {
            this.MaskEditBox = new MaskEditBox();
            this.MaskEditBox.Dock = DockStyle.Fill;
            this.Controls.Add(this.MaskEditBox);
        }

        public MaskEditBox MaskEditBox { get; private set; }
        public Color CalendarBackColor { get; set; }
        public Color DayColor { get; set; }
        public Color FriDayColor { get; set; }
        public string Mask { get; set; }
        public Color MaskBackColor { get; set; }
        public DateTime MaxDate { get; set; }
        public DateTime MinDate { get; set; }
        public bool Modified { get; set; }
        public Color SelectedDayColor { get; set; }
        public bool ShowToDay { get; set; }
        public bool ShowTodayCircle { get; set; }
        public bool ShowUpDown { get; set; }
        public Color SunDayColor { get; set; }
        public Color TitleBackColor { get; set; }
        public Color TitleForeColor { get; set; }
        public Color ToDayColor { get; set; }
        public Color TrailingForeColor { get; set; }
        public DateTime Value { get; set; }
        public bool VisibleButton { get; set; }

        public override string Text
        {
            get { return new string(this.MaskEditBox.Text.Where(char.IsDigit).ToArray()); }
            set
            {
                // Each # of the mask takes the next digit; the other mask characters are shown as they are.
                string shown = "";
                int next = 0;
                foreach (char m in this.Mask ?? "")
                {
                    if (next == (value ?? "").Length)
                        break;
                    shown += m == '#' ? value[next++] : m;
                }
                this.MaskEditBox.Text = shown;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Selneza.Asp.Windows.BpControls
{
    public enum CODEHELP_DEF { _NONE, BU05 }
    public enum DisplayOptionType { NAME, CODE_NAME }
    public enum CustomHelpDlgOperation { BOTH }

    /// <summary>
    /// 라벨이 붙은 조회 컨트롤의 공통 부분: the label, and the input (AControl) beside it.
    /// </summary>
    public class L_Base : UserControl, ISupportInitialize
    {
        private readonly Label label = new Label();
        protected Control Input;

        public L_Base(Control input)
        {
            this.Input = input;
            this.Input.TabIndex = 1;
            this.Controls.Add(this.label);
            this.Controls.Add(input);
        }

        public string LabelText { get { return this.label.Text; } set { this.label.Text = value; } }
        public Size LabelSize { get { return this.label.Size; } set { this.label.Size = value; } }
        public Color LabelBackColor { get { return this.label.BackColor; } set { this.label.BackColor = value; } }
        public Color LabelForeColor { get { return this.label.ForeColor; } set { this.label.ForeColor = value; } }
        public ContentAlignment LabelTextAlign { get { return this.label.TextAlign; } set { this.label.TextAlign = value; } }
        public bool LabeTextBold { get { return this.label.Font.Bold; } set { this.label.Font = new Font(this.label.Font, value ? FontStyle.Bold : FontStyle.Regular); } }
        public bool AControlEnabled { get { return this.Input.Enabled; } set { this.Input.Enabled = value; } }
        public Size AControlSize { get { return this.Input.Size; } set { this.Input.Size = value; } }
        public bool AllowEmptyString { get; set; }
        public bool AllowMultiSelect { get; set; }
        public bool AllowPreLoading { get; set; }
        public bool AllowShowDetailSearch { get; set; }
        public string BindingColumnName { get; set; }
        public bool CanShowMultiLangDialog { get; set; }
        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string CompanyCode { get; set; }
        public CODEHELP_DEF HelpID { get; set; }
        public bool IsNotClear { get; set; }
        public bool IsRequireControl { get; set; }
        public bool MultiLanguage { get; set; }
        public CustomHelpDlgOperation OPType { get; set; }
        public bool RequiredInput { get; set; }
        public string SearchKeyword { get; set; }
        public string UseYN { get; set; }
        public string WhereClause { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>기간(from ~ to) 입력.</summary>
    public class L_Date_Date : L_Base
    {
        private readonly Label tilde = new Label();

        public L_Date_Date() : base(new DateEdit())
        {
            this.BControl.Mask = "####/##/##";
            this.BControl.TabIndex = 2;
            this.tilde.Text = "~";
            this.tilde.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.tilde);
            this.Controls.Add(this.BControl);
        }

        public DateEdit AControl { get { return (DateEdit)this.Input; } }
        public DateEdit BControl { get; } = new DateEdit();
        public string AControlText { get { return this.AControl.Text; } set { this.AControl.Text = value; } }
        public string BControlText { get { return this.BControl.Text; } set { this.BControl.Text = value; } }
        public bool BControlEnabled { get { return this.BControl.Enabled; } set { this.BControl.Enabled = value; } }
        public Size BControlSize { get { return this.BControl.Size; } set { this.BControl.Size = value; } }
        public BorderStyle AControlBorderStyle { get; set; }
        public bool AControlButtonVisible { get; set; }
        public HorizontalAlignment AControlTextAlign { get; set; }
        public BorderStyle BControlBorderStyle { get; set; }
        public HorizontalAlignment BControlTextAlign { get; set; }
        public bool BControlVisibleButton { get; set; }
        public string DatePickerMaskFormat { get; set; }
        public string DatePickerMaskFormat2 { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            this.tilde.SetBounds(this.AControl.Right, 0, 16, this.AControl.Height);
            this.BControl.Location = new Point(this.tilde.Right, 0);
        }

        /// <summary>시작일에서 Enter나 Tab을 누르면 종료일로 갑니다.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData == Keys.Enter || keyData == Keys.Tab) && this.AControl.ContainsFocus)
            {
                this.BControl.MaskEditBox.Focus();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }

    /// <summary>콤보 입력. AControl.Items and Items are one list.</summary>
    public class L_Combo : L_Base
    {
        public L_Combo() : base(new ComboBoxExt())
        {
        }

        public ComboBoxExt AControl { get { return (ComboBoxExt)this.Input; } }
        public int SelectedIndex { get { return this.AControl.SelectedIndex; } set { this.AControl.SelectedIndex = value; } }
        public int AControlMaxCodeLength { get; set; }
        public bool AControlRequiredInput { get; set; }
        public string DisplayMember { get; set; }
        public DisplayOptionType DisplayOption { get; set; }
        public bool IsRaiseSelectionChanged { get; set; }
        public bool SelectTotalInclude { get; set; }
        public bool TotalInclude { get; set; }
        public string[] ValueItems { get; set; }
        public string ValueMember { get; set; }

        public string[] Items
        {
            get { return this.AControl.Items.Cast<object>().Select(i => i.ToString()).ToArray(); }
            set
            {
                this.AControl.Items.Clear();
                this.AControl.Items.AddRange(value);
            }
        }
    }

    /// <summary>
    /// 코드도움 콤보: the text shows the selected codes and names; the button opens the code help.
    /// </summary>
    public class L_Combo_Button : L_Combo
    {
        private readonly Button button = new Button();
        private DataTable rows = NewTable();
        private DataRow[] selected = new DataRow[0];

        public L_Combo_Button()
        {
            this.button.Text = "...";
            this.button.TabStop = false;
            this.button.Click += (s, e) => this.OpenCodeHelp();
            this.Controls.Add(this.button);
            this.AControl.TextChanged += (s, e) =>
            {
                if (this.AControl.Text.Trim() == "")
                    this.selected = new DataRow[0];
            };
        }

        public DataRow[] SelectedDataRows { get { return this.selected; } }

        public string SelectedValue
        {
            get { return this.selected.Length > 0 ? (string)this.selected[0]["CODE"] : null; }
            set { this.SetSelection(this.rows.Select().Where(r => (string)r["CODE"] == value).ToArray()); }
        }

        public string GetSelectedValueString()
        {
            return string.Join(",", this.selected.Select(r => r["CODE"]));
        }

        /// <summary>코드와 이름 한 건을 바인딩하고 선택합니다.</summary>
        public void SetDataSourceBind(string code, string name, int count)
        {
            this.rows = NewTable();
            this.SetSelection(new DataRow[] { this.rows.Rows.Add(code, name) });
        }

        private static DataTable NewTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("CODE");
            table.Columns.Add("NAME");
            return table;
        }

        private void SetSelection(DataRow[] selection)
        {
            this.AControl.Text = string.Join(", ", selection.Select(r => r["CODE"] + " " + r["NAME"]));
            this.selected = selection;
        }

        /// <summary>회사의 회계단위 목록에서 하나(AllowMultiSelect이면 여럿)를 고릅니다.</summary>
        private void OpenCodeHelp()
        {
            this.rows = MainFrame.Query("SELECT DIV_CD AS CODE, DIV_NM AS NAME FROM ACC_UNIT WHERE CO_CD = @p0 ORDER BY DIV_CD", IGlobal.InfoCompany.CompanyCode);
            int[] chosen = ListDialog.Choose(this, this.LabelText, "확인", this.rows.Select().Select(r => r["CODE"] + " " + r["NAME"]).ToArray(),
                this.AllowMultiSelect ? SelectionMode.MultiSimple : SelectionMode.One);
            if (chosen != null)
                this.SetSelection(chosen.Select(i => this.rows.Rows[i]).ToArray());
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            this.button.SetBounds(this.AControl.Right, 0, 19, this.AControl.Height);
        }
    }
}

namespace Selneza.Asp.Windows.OneControls.OneGrids
{
    public enum ItemSizeMode { AllControlAndItem }
    public enum SizeMode { AutoSizeHeight }
    public enum RelationOption { Button }

    public class OneGridItem : Panel
    {
        public ItemSizeMode ItemSizeMode { get; set; }
        public SizeMode SizeMode { get; set; }
    }

    /// <summary>
    /// 조회 영역. Enter or Tab in a search control raises BeforeItemFocusChange, then moves on to the
    /// next enabled control unless the handler cancels.
    /// </summary>
    public class OneGrid : Panel
    {
        public event ItemFocusEventHandler BeforeItemFocusChange;

        public Control.ControlCollection ItemCollection { get { return this.Controls; } }
        public FlexGrid[] RelationGrids { get; private set; }

        public void SetRelationGrid(RelationOption option, params FlexGrid[] grids)
        {
            this.RelationGrids = grids;
        }

        /// <summary>항목들의 사용 가능한 조회 컨트롤, 탭 순서대로.</summary>
        private List<Control> EnabledControls()
        {
            return this.Controls.Cast<Control>().SelectMany(item => item.Controls.Cast<Control>())
                .Where(c => c.Enabled).OrderBy(c => c.TabIndex).ToList();
        }

        public Control GetEnabledLastControl()
        {
            return this.EnabledControls().LastOrDefault();
        }

        public void SetFocusEnabledFirstControl()
        {
            FocusControl(this.EnabledControls().FirstOrDefault());
        }

        public void SetFocusEnabledLastControl()
        {
            FocusControl(this.GetEnabledLastControl());
        }

        private static void FocusControl(Control control)
        {
            if (control != null)
                control.SelectNextControl(null, true, true, true, false);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            List<Control> controls = this.EnabledControls();
            Control current = controls.FirstOrDefault(c => c.ContainsFocus);
            if ((keyData != Keys.Enter && keyData != Keys.Tab) || current == null)
                return base.ProcessDialogKey(keyData);
            ItemFocusEventArgs e = new ItemFocusEventArgs();
            e.KeyDirection = KeyDirectionEnums.Next;
            e.Control = current;
            if (this.BeforeItemFocusChange != null)
                this.BeforeItemFocusChange(this, e);
            if (!e.Cancel)
                FocusControl(controls.Skip(controls.IndexOf(current) + 1).FirstOrDefault(c => c.Visible));
            return true;
        }
    }
}

namespace Selneza.Asp.Windows.OneControls.OneGrids.Events
{
    public delegate void ItemFocusEventHandler(object sender, ItemFocusEventArgs e);

    public class ItemFocusEventArgs : EventArgs
    {
        public KeyDirectionEnums KeyDirection { get; set; }
        public Control Control { get; set; }
        public bool Cancel { get; set; }
    }
}
