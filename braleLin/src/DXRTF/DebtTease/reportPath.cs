namespace braleLin.DXRTF.DebtTease
{
    /// <summary>
    /// Imported by taxReportsController through "using static"; it adds no member the controller
    /// calls, the report paths there come from tracxUtil and the reportsPath setting.
    /// </summary>
    public static class reportPath
    {
    }
}
