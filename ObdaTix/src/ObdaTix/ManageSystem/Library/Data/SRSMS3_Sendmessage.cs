/*
 * Extends SRSMS3_SendmessageBase with two more remote calls that reuse its inherited _Classname
 * and _requestHelper. One is a paged query whose reply is split into a list and a count exactly as
 * in the base paging methods. The other is Send, which posts one serialized entity and reads an
 * int reply.
 */
#region 引用命名空间

using System;
using System.Collections.Generic;
using ObdaTix.ManageSystem.Library.Data.Base;
using ObdaTix.ORM;
using Newtonsoft.Json;
using System.Web;

#endregion

namespace ObdaTix.ManageSystem.Library.Data
{
    /// <summary>
    /// 表SRSMS3_Sendmessage DAL操作辅助类
    /// 创建于：2016/12/31 17:51:02
    /// 说明：该类提供了表SRSMS3_Sendmessage的扩展操作方法
    /// </summary>
    public class SRSMS3_Sendmessage : SRSMS3_SendmessageBase    
    { 

        #region GetList扩展 无需总记录数
        /// <summary>
        /// 根据指定条件获得数据表中的分页记录集合,排除总记录数功能 不排除
        /// </summary>
        public List<SRSMS3_SendmessageEntity> Get_EntityCollectionNoNumbers(int pageIndex, int pageSize, ref int recordCount,
            OrderCollection<SRSMS3_SendmessageEntity.FiledType> orderCollection, string whereStr, params DataParameter[] whereParamCollection)
        {
            // Carries the same parameters as the base Get_EntityCollection3, but under the method
            // name Get_EntityCollectionNoNumbers.
            string inputParam = string.Format("method=Get_EntityCollectionNoNumbers&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}", pageIndex, pageSize, HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);

            string[] res = System.Text.RegularExpressions.Regex.Split(result, @"\|(?=[^|]*$)");

            // The reply must still end with '|' and a number; without that suffix, res[1] throws,
            // and this happens before the list is parsed.
            recordCount = Convert.ToInt32(res[1]);

            return JsonConvert.DeserializeObject<List<SRSMS3_SendmessageEntity>>(res[0]);         
        }
        #endregion

        public int Send(SRSMS3_SendmessageEntity _SRSMS3_SendmessageModel)
        {
            // Encoded like Add, but dispatched as Send. A reply that is not a JSON integer makes
            // DeserializeObject throw.
            string inputParam = string.Format("method=Send&_SRSMS3_SendmessageModel={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_SendmessageModel)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<int>(result);
        }
    }
}
