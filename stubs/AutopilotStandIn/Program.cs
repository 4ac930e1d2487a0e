// Stand-in for the other programs that the generated .bat scripts start, which are not had here:
// EDIConnect_AutoFlowFetcher.exe (FlowFetcher) and EDIConnect_DownloadDocumentsPDF.exe (DownloadPDF).
// The setup copies this one program under both names. It prints the arguments it receives, one per
// line, and exits 0.
using System;

internal static class Program
{
    private static int Main(string[] args)
    {
        foreach (string arg in args)
        {
            Console.WriteLine(arg);
        }
        return 0;
    }
}
