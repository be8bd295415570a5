/*
 * Runs parameterized SQLite queries: one checks whether a customer row matches name, phone and VIP
 * number, the other reads that VIP number's points and spending columns.
 */
using DataBase;
using System.Data;

namespace DAL_DealData
{
    public class DAL_DealDatas
    {
        public static bool ExitOrNot_Point_User_Clothes(string UserName, string UserPhone, string UserVIPNo)
        {
            // True when at least one row matches all three values; @0 to @2 bind to the arguments
            // in order.
            return SqlHelper.ExecuteDataTable("select 1 from Point_User_Clothes where UserName = @0 and UserPhone = @1 and UserVIPNo = @2",
                UserName, UserPhone, UserVIPNo).Rows.Count > 0;
        }

        public static DataTable Balance(string UserVIPNO)
        {
            return SqlHelper.ExecuteDataTable("select UndoIntegral, AllIntegral, DoIntegral, AllConsume from Balance where UserVIPNO = @0", UserVIPNO);
        }
    }
}
