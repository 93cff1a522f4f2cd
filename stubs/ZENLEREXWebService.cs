// Stand-in for the client's web service: answers OA_Login_ReadConfig from OAConfig.xml.
using System.Data;

namespace ZENLEREX.Win.Common
{
    public class ZENLEREXWebService
    {
        public bool Execute(DataSet dsSend, ref DataSet dsReturn)
        {
            DataRow dr = dsSend.Tables["InTable"].Rows[0];
            dsReturn = new DataSet();
            dsReturn.ReadXml("stubs/OAConfig.xml");
            DataTable dt = dsReturn.Tables["User"];
            dt.TableName = "ReturnTable";
            foreach (DataRow user in dt.Select())
                if (!user["UserCode"].Equals(dr["UserCode"]))
                    dt.Rows.Remove(user);
            if (dr["ProcName"].Equals("OA_Login_ReadConfig") && dt.Rows.Count > 0)
                return true;
            dsReturn = new DataSet();
            dsReturn.Tables.Add("Exception").Columns.Add("Message");
            dsReturn.Tables[0].Rows.Add("No " + dr["ProcName"] + " for user " + dr["UserCode"]);
            return false;
        }
    }
}
