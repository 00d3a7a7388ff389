using System.Configuration;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.VELNENIA.CD8_Class
{
    /// <summary>
    /// Opens the K8 databases named in the settings' connection strings TrxTable (transactions) and
    /// RefTable (reference tables). Each returns false after a message when it cannot.
    /// </summary>
    public static class CD8_OpenConnection
    {
        public static bool TrxTable_Connect(ref DBMethods DBAccess)
        {
            return DBAccess.OpenConnection(ConfigurationManager.ConnectionStrings["TrxTable"].ConnectionString);
        }

        public static bool RefTable_Connect(ref DBMethods DBAccess)
        {
            return DBAccess.OpenConnection(ConfigurationManager.ConnectionStrings["RefTable"].ConnectionString);
        }
    }
}
