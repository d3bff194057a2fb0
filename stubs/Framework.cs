// Stand-in for the ERP framework that hosts the page (the maker's framework can't be had here):
// the page base, the global sign-in session and system settings, messages and language texts.
// The values come from stubs/ACC0030.settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;

namespace Selneza.Asp.Windows.Forms
{
    /// <summary>
    /// 페이지의 기본 클래스. 로드될 때 StartInitControl, StartInitData 순으로 실행합니다.
    /// </summary>
    public class PageBase : UserControl
    {
        protected Panel _MainArea;

        public PageBase()
        {
            this._MainArea = new Panel();
            this._MainArea.Dock = DockStyle.Fill;
            this.Controls.Add(this._MainArea);
        }

        public Control[] Grids { get; private set; }
        public MainFrame InfoToolBar { get { return IGlobal.IMFrame; } }
        public PageInfo InfoPage { get { return IGlobal.CurrentPage; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.StartInitControl();
            this.StartInitData();
        }

        protected virtual void StartInitControl() { }
        protected virtual void StartInitData() { }
        protected virtual void OnToolBarSelect() { }
        protected virtual void OnToolBarInsert() { }
        protected virtual void OnToolBarDelete() { }
        protected virtual void OnToolBarPrint() { }
        public virtual bool OnToolBarClose() { return true; }

        // The frame's toolbar calls the protected handlers through these.
        internal void ToolBarSelect() { this.OnToolBarSelect(); }
        internal void ToolBarPrint() { this.OnToolBarPrint(); }

        protected void SetGrid(params Control[] grids)
        {
            this.Grids = grids;
        }

        /// <summary>결과 테이블의 컬럼명: 프로시저는 이름 컬럼 하나를 돌려줍니다.</summary>
        protected string CL(string name)
        {
            return name;
        }
    }

    public static class Msg
    {
        public enum IconType { Info }
    }
}

namespace Selneza.Asp.Windows.Base
{
    public class PageInfo
    {
        public string Grant { get { return IGlobal.Setting("Grant"); } }
        public bool CanPrint { get { return IGlobal.Setting("CanPrint") == "1"; } }
    }

    /// <summary>
    /// 로그인 세션과 시스템 설정. Settings holds stubs/ACC0030.settings as read at start.
    /// </summary>
    public static class IGlobal
    {
        public static readonly Dictionary<string, string> Settings = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ACC0030.settings"))
            .Where(l => l.Contains("=") && !l.StartsWith("#")).ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim());
        public static readonly PageInfo CurrentPage = new PageInfo();
        public static MainFrame IMFrame;

        public static string Setting(string key)
        {
            return Settings[key];
        }

        public static class GlobalConfig
        {
            public static class CApplication
            {
                public static string Language { get { return Setting("Language"); } }
            }
        }

        public static class InfoUser
        {
            public static string DivCD_F1 { get { return Setting("DivCD_F1"); } }
            public static string DivNM_F1 { get { return Setting("DivNM_F1"); } }
            public static string BizareaCode { get { return Setting("BizareaCode"); } }
            public static string BizareaName { get { return Setting("BizareaName"); } }
        }

        public static class InfoCompany
        {
            public static string CompanyCode { get { return Setting("CompanyCode"); } }
            public static string CompanyName { get { return Setting("CompanyName"); } }
            public static string FDate { get { return Setting("FDate"); } }
        }

        public static class InfoConfig
        {
            public static string GetSysCfg(string group, string code)
            {
                return Setting(group + "/" + code);
            }

            public static class SFormat
            {
                public static string GetSysCode(string group, string code)
                {
                    return GetSysCfg(group, code);
                }

                /// <summary>금액 문자열을 S/06 형식으로 표시합니다.</summary>
                public static string FormattedSys06(string text)
                {
                    decimal amount;
                    return decimal.TryParse(text, out amount) ? amount.ToString(GetSysCode("S", "06")) : text;
                }
            }
        }
    }
}

namespace Selneza.Asp.Pages.Common
{
    /// <summary>
    /// No language tables are shipped: every text is the caller's default (Korean) text.
    /// </summary>
    public static class LangUtil
    {
        public static void ReadLangString(string language, string pageId)
        {
        }

        public static string GetLangString(string language, string pageId, int id, string defaultText)
        {
            return defaultText;
        }
    }

    public static class AccountUtil
    {
        /// <summary>선택된 회계단위명.</summary>
        public static string GetPrintText(L_Combo_Button control)
        {
            return string.Join(", ", control.SelectedDataRows.Select(r => r["NAME"]));
        }

        /// <summary>yyyyMMdd 두 날짜를 yyyy/MM/dd로, separator로 이어 줍니다.</summary>
        public static string GetPrintText(string from, string to, bool dateFormat, string separator)
        {
            Func<string, string> format = d => dateFormat ? d.Insert(6, "/").Insert(4, "/") : d;
            return format(from) + separator + format(to);
        }
    }
}
