namespace PrjStudent.Print
{
    /// <summary>
    /// A report object from ClsReportFactory: the design path, the engine's Report built from it,
    /// and the global values it fills from ClsPrintData.
    /// </summary>
    public interface IReport
    {
        string _reportPathName { get; set; }

        string GetReportPathName();

        jp.co.systembase.report.Report Report { get; set; }

        jp.co.systembase.report.Report GetReport();

        void CreateGlobalScopeAdd(ClsPrintData printData);
    }
}
