/*
 * Stores the first argument as user code, a title and a web-service client in static state, then
 * calls WDo if the second argument is "external", otherwise Do.
 */
using System;

using ZENLEREX.Win.Common;

namespace ZENLEREX.Client.OA
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            StaticVariable.OperationUserCode = args[0];
            StaticVariable.MessageBoxTitle = "OA";
            StaticVariable.sZENLEREXWebService = new ZENLEREXWebService();
            if (args.Length > 1 && args[1] == "external")
                new OALogin().WDo();
            else
                new OALogin().Do();
        }
    }
}
