/*
 * Adds a query that also sends a field list, strFields, together with ordering and a filter. The
 * call goes through the request helper and class name inherited from SRSMS3_AddressbookBase, and
 * the reply is read as a JSON array of entities.
 */
#region 引用命名空间

using System.Collections.Generic;
using ObdaTix.ManageSystem.Library.Data.Base;
using ObdaTix.ORM;
using Newtonsoft.Json;
using System.Web;

#endregion

namespace ObdaTix.ManageSystem.Library.Data
{
    /// <summary>
    /// 表SRSMS3_Addressbook DAL操作辅助类
    /// 创建于：2016/12/30 16:48:41
    /// 说明：该类提供了表SRSMS3_Addressbook的扩展操作方法
    /// </summary>
    public class SRSMS3_Addressbook : SRSMS3_AddressbookBase
    {
        public List<SRSMS3_AddressbookEntity> Get_EntityCollection(string strFields, OrderCollection<SRSMS3_AddressbookEntity.FiledType> orderCollection, string whereStr, params DataParameter[] whereParamCollection)
        {
            // strFields is URL-encoded as plain text, not as JSON. The call is dispatched as
            // Get_EntityCollectionC1, so the receiver must know that name as well as the base
            // class's names.
            string inputParam = string.Format("method=Get_EntityCollectionC1&strFields={0}&orderCollection={1}&whereStr={2}&whereParamCollection={3}", HttpUtility.UrlEncode(strFields), HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<List<SRSMS3_AddressbookEntity>>(result);
        }
    }
}
