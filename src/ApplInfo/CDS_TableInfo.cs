namespace SolvoRio.VELNENIA.ApplInfo
{
    /// <summary>Names of the tables the screens read (Database/*.sql creates them).</summary>
    public static class CDS_TableInfo
    {
        /// <summary>K8 tables, in the transaction database.</summary>
        public static class CD8Table
        {
            public const string JobHeader = "CD8_JobHeader";
            public const string CD8_Send = "CD8_Send";
            public const string JobTrader = "CD8_JobTrader";
            public const string CD8_RespHDR = "CD8_RespHDR";
            public const string CD8_RespTrx = "CD8_RespTrx";
            public const string CD8_RespStt = "CD8_RespStt";
        }

        public static class StdTable
        {
            public const string ResponseCode = "ResponseCode";
        }
    }
}
