using System;
using System.Data;
using System.Windows.Forms;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.Library_Resources
{
    /// <summary>A connection and the DataSet its queries fill, handed on together.</summary>
    public struct DBConnect_Value
    {
        public DataSet DBDataset;
        public DBMethods DBConnect;
    }

    /// <summary>The key of one job and the mode its screen opens in ("View").</summary>
    public struct Appl_MainKey
    {
        public string BranchID;
        public string Job_No;
        public string EntryMode;
    }

    public static class GlobalParameter
    {
        public static string BranchID = "";
    }

    public enum ClosePrevouisForm { No, DO_NOT_OVERLAP_OPENED_FORM }

    public static class FormTools
    {
        /// <summary>
        /// Shows NewForm as a second window captioned Caption, in the caller's MDI parent when it has
        /// one. With DO_NOT_OVERLAP_OPENED_FORM an open window of that caption is brought to the
        /// front instead, and NewForm then refers to it.
        /// </summary>
        public static void NOpenSecondForm(ref Form NewForm, string Caption, Form Caller, ClosePrevouisForm Mode = ClosePrevouisForm.No)
        {
            if (Mode == ClosePrevouisForm.DO_NOT_OVERLAP_OPENED_FORM)
                foreach (Form opened in Application.OpenForms)
                    if (opened != NewForm && opened.Text == Caption)
                    {
                        NewForm.Dispose();
                        NewForm = opened;
                        opened.BringToFront();
                        opened.Activate();
                        return;
                    }

            NewForm.Text = Caption;
            NewForm.MdiParent = Caller.MdiParent;
            NewForm.Show();
        }
    }

    public static class Tools
    {
        /// <summary>Unticks the SELECT (Pick) column on every row of TableName.</summary>
        public static void Clear_RowSelect(string TableName, ref DataSet DBDataset)
        {
            foreach (DataRow row in DBDataset.Tables[TableName].Rows)
                row["SELECT"] = false;
        }

        public static void CloseScreen(Form Screen)
        {
            Screen.Close();
        }
    }

    public static class Tools_DBColumn<T>
    {
        /// <summary>The value as T; DefaultValue for null or DBNull.</summary>
        public static T FormatValue(object Value, T DefaultValue)
        {
            return Value == null || Value == DBNull.Value ? DefaultValue : (T)Convert.ChangeType(Value, typeof(T));
        }
    }
}
