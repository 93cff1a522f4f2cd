/*
 * Static fields hold the user code, message box title and web-service client. AccessDataSet turns
 * a procedure name and that user code into a one-row request DataSet, and MessageWindow forwards
 * to MessageBox.Show.
 */
using System.Data;
using System.Windows.Forms;

namespace ZENLEREX.Win.Common
{
    /// <summary>The client's shared state</summary>
    public class StaticVariable
    {
        public static string OperationUserCode = "";
        public static string MessageBoxTitle = "";
        public static ZENLEREXWebService sZENLEREXWebService;
    }

    /// <summary>Builds the DataSet sent to the web service</summary>
    public class AccessDataSet
    {
        public DataSet CreatInDataSet(string sProcName)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("InTable");
            dt.Columns.Add("ProcName");
            dt.Columns.Add("UserCode");
            // Rows.Add fills columns by position, so the procedure name must come first; the user
            // code is read when this is called, so it must already be set.
            dt.Rows.Add(sProcName, StaticVariable.OperationUserCode);
            return ds;
        }
    }

    /// <summary>The client's message box</summary>
    public class MessageWindow
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
