/*
 * Exposes a single instance method, PrintReport, which takes no arguments.
 */
using System.Xml.Serialization;

namespace ModernLangToolsApp;

public class ReportPrinter
{
    public void PrintReport()
    {
        
    }
}
