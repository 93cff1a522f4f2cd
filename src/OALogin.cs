/*
 * Fetches the OA link settings and the current user's password from the web service, fills them
 * into a URL template and opens that URL in Internet Explorer. Do uses the NLinkText template and
 * WDo uses WLinkText; otherwise both follow the same steps. If the call fails, the service's
 * exception message is shown and no browser starts.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using ZENLEREX.Win.Common;
using System.Data;

namespace ZENLEREX.Client.OA
{
    /// <summary>
    /// 登陆OA系统
    /// </summary>
    public class OALogin
    {
        public OALogin()
        {
        }

        public void Do()
        {
            
            string st = "";

            DataSet dsReturn = null;

            // Request named "OA_Login_ReadConfig"; its reply carries the ReturnTable and
            // OALinkConfig tables read below.
            DataSet dsSend = new AccessDataSet().CreatInDataSet("OA_Login_ReadConfig");
            if (StaticVariable.sZENLEREXWebService.Execute(dsSend,ref dsReturn))
            {
                DataTable dt = dsReturn.Tables["ReturnTable"];
                DataTable OALinkConfig = dsReturn.Tables["OALinkConfig"];


                // Only the first config row is used; for user code U01, a template "x?id=@loginid"
                // becomes "x?id=U01".
                st = OALinkConfig.Rows[0]["NLinkText"].ToString().Trim();
                st = st.Replace("@loginid", StaticVariable.OperationUserCode);
                string sPass = dt.Rows[0]["PassWord"].ToString();
                // Replace substitutes every occurrence of the placeholder, not only the first.
                st = st.Replace("@pwd", sPass);
            }
            else
            {
                dsSend.Dispose();
                // On failure the message comes from the first row of the reply's Exception table.
                MessageWindow.Show(dsReturn.Tables["Exception"].Rows[0]["Message"].ToString().Trim(), StaticVariable.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dsReturn != null)
                dsReturn.Dispose();
            Process.Start("IExplore.exe", st);
        }
        public void WDo()
        {

            string st = "";

            DataSet dsReturn = null;

            DataSet dsSend = new AccessDataSet().CreatInDataSet("OA_Login_ReadConfig");
            if (StaticVariable.sZENLEREXWebService.Execute(dsSend, ref dsReturn))
            {
                DataTable dt = dsReturn.Tables["ReturnTable"];
                DataTable OALinkConfig = dsReturn.Tables["OALinkConfig"];

                // Same steps as Do, but reading the WLinkText template.
                st = OALinkConfig.Rows[0]["WLinkText"].ToString().Trim();
                st = st.Replace("@loginid", StaticVariable.OperationUserCode);
                string sPass = dt.Rows[0]["PassWord"].ToString();
                st = st.Replace("@pwd", sPass);
            }
            else
            {
                dsSend.Dispose();
                MessageWindow.Show(dsReturn.Tables["Exception"].Rows[0]["Message"].ToString().Trim(), StaticVariable.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (dsReturn != null)
                dsReturn.Dispose();

            Process.Start("IExplore.exe", st);
        }

    }
}
