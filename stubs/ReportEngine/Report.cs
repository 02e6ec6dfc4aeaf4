// Stand-in for the report engine: a design {"caption": "...", "items": ["name", ...]} gives one
// text page per data row, each item taking its value from the row's column of that name, else
// from GlobalScope.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using jp.co.systembase.report.component;
using jp.co.systembase.report.data;
using jp.co.systembase.report.spec;

namespace jp.co.systembase.report
{
    public class Report
    {
        private readonly ReportDesign design;
        private readonly ReportSetting setting;
        private DataTable table;

        public Dictionary<string, object> GlobalScope { get; } = new Dictionary<string, object>();

        public Report(object design) : this(design, new ReportSetting()) { }

        public Report(object design, ReportSetting setting)
        {
            this.design = new ReportDesign(design);
            this.setting = setting;
        }

        public void Fill(ReportDataSource dataSource)
        {
            table = dataSource.Table;
        }

        /// <summary>One page per row: the caption, then "item: value" lines. An item found in
        /// neither the row nor GlobalScope is reported once to the logger and printed blank.</summary>
        public ReportPages GetPages()
        {
            var pages = new ReportPages();
            var reported = new HashSet<string>();
            foreach (DataRow row in table.Rows)
            {
                var text = new StringBuilder(design.Caption + "\r\n");
                foreach (string item in design.Items)
                {
                    object value = null;
                    if (table.Columns.Contains(item)) value = row[item];
                    else if (GlobalScope.ContainsKey(item)) value = GlobalScope[item];
                    else if (reported.Add(item) && setting.Logger != null)
                        setting.Logger.UnknownFieldError(new UnknownFieldException("unknown field: " + item));
                    text.Append(item + ": " + Format(value) + "\r\n");
                }
                pages.Add(text.ToString());
            }
            return pages;
        }

        private static string Format(object value)
        {
            if (value is DateTime d) return d.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }
    }

    /// <summary>The text of each page, in row order.</summary>
    public class ReportPages : List<string> { }

    public class ReportSetting
    {
        public IReportLogger Logger { get; set; }
    }

    public interface IReportLogger
    {
        void EvaluateError(string exp, EvalException ex);
        void ElementRenderingError(ContentDesign contentDesign, ElementDesign design, Exception ex);
        void UnknownFieldError(UnknownFieldException ex);
    }

    public class EvalException : Exception
    {
        public EvalException(string message) : base(message) { }
    }
}

namespace jp.co.systembase.report.spec
{
    /// <summary>The design's caption and item names.</summary>
    public class ReportDesign
    {
        public string Caption { get; }
        public string[] Items { get; }

        public ReportDesign(object design)
        {
            var d = (IDictionary<string, object>)design;
            Caption = (string)d["caption"];
            Items = ((object[])d["items"]).Cast<string>().ToArray();
        }
    }
}

namespace jp.co.systembase.report.component
{
    public class ContentDesign { }

    public class ElementDesign { }
}

namespace jp.co.systembase.report.data
{
    public class ReportDataSource
    {
        public DataTable Table { get; }

        public ReportDataSource(DataTable table)
        {
            Table = table;
        }
    }

    public class UnknownFieldException : Exception
    {
        public UnknownFieldException(string message) : base(message) { }
    }
}
