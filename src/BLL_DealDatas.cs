/*
 * Static business-layer methods that pass customer lookups to DAL_DealDatas and return its results
 * to callers. The key-customer check returns the data layer's answer unchanged. The balance query
 * turns the returned table into a list of Model_Balance records and serializes that list to JSON
 * text.
 */
using BLL_DealData;
using DAL_DealData;
using DataBase;
using Model_DealData;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace BLL_DealData
{
    public class BLL_DealDatas
    {
        #region 是否重点客户
        public static bool ExitOrNot_Point_User_Clothes(string UserName, string UserPhone, string UserVIPNo)
        {
            //看看该用户是否属于重点客户

            return DAL_DealData.DAL_DealDatas.ExitOrNot_Point_User_Clothes(UserName, UserPhone, UserVIPNo);
        }
        #endregion

        #region 余额查询
        public static string Balance(string UserVIPNO)
        {
            DataTable dt = new DataTable();
            dt = DAL_DealDatas.Balance(UserVIPNO);
            List<Model_Balance> modelResult = new List<Model_Balance>();
            // When no rows come back, one record with every field set to "0" is added, so the JSON
            // array always has at least one element.
            if (dt.Rows.Count == 0)
            {
                modelResult.Add(new Model_Balance
                {
                    UndoIntegral = "0",
                    AllIntegral = "0",
                    DoIntegral = "0",
                    AllConsume = "0"
                });
            }
            // Each row becomes one record with its four column values trimmed, so two rows give a
            // two-element array.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                modelResult.Add(new Model_Balance
                {
                    UndoIntegral = dt.Rows[i]["UndoIntegral"].ToString().Trim(),
                    AllIntegral = dt.Rows[i]["AllIntegral"].ToString().Trim(),
                    DoIntegral = dt.Rows[i]["DoIntegral"].ToString().Trim(),
                    AllConsume = dt.Rows[i]["AllConsume"].ToString().Trim()
                });
            }
            return JsonConvert.SerializeObject(modelResult);
        }

        #endregion
    }
}
