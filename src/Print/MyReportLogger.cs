using System;
using jp.co.systembase.report;
using jp.co.systembase.report.data;
using jp.co.systembase.report.component;

namespace PrjStudent.Print
{
    /// <summary>
    /// Report-engine callbacks that only write the exception type and message to standard output,
    /// so a bad expression, element or field name never stops the report.
    /// </summary>
    public class MyReportLogger : IReportLogger
    {
        /**
         * Called when the error occurred in evaluating the Expression.
         */
        public void EvaluateError(String exp, EvalException ex)
        {
            // The failing expression text in exp is not written out, only the exception.
            Console.Out.WriteLine(ex.GetType().ToString() + " : " + ex.Message);
        }

        /**
         * Called when the error occurred in rendering each element.
         */
        public void ElementRenderingError(ContentDesign contentDesign, ElementDesign design, Exception ex)
        {
            Console.Out.WriteLine(ex.GetType().ToString() + " : " + ex.Message);
        }

        /**
         * Called when the field which does not exist is referred to.
         */
        public void UnknownFieldError(UnknownFieldException ex)
        {
            Console.Out.WriteLine(ex.GetType().ToString() + " : " + ex.Message);
        }
    }
}
