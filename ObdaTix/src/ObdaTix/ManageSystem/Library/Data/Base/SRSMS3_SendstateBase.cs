/*
 * Wraps every operation on SRSMS3_Sendstate records in a call to _requestHelper.Request, under the
 * fixed class name "SRSMS3_Sendstate". Each method turns its arguments into a "method=<name>&..."
 * parameter string and converts the reply text with Json.NET. Objects are JSON-serialized and
 * URL-encoded, and integers are formatted as they are. Numbered names such as Update2 or
 * Get_EntityCollection3 tell overloads apart on the receiving side. The paged queries read a reply
 * of JSON, a '|', and a total count.
 */
#region 引用命名空间

using System;
using System.Web;
using System.Collections.Generic;
using ObdaTix.ORM;

using Newtonsoft.Json;

#endregion

namespace ObdaTix.ManageSystem.Library.Data.Base
{
    /// <summary>
    /// 表SRSMS3_Sendstate DAL操作辅助类
    /// 创建于：2017/1/2 22:15:06
    /// 说明：该类封装了表SRSMS3_Sendstate的增(C)删(D)改(U)查(R)基本操作
    /// 该类由CodeSmith MHP模板自动生成，请勿手动修改该类！
    /// </summary>
	public class SRSMS3_SendstateBase
    {
		#region 变量定义
		/// <summary>
		/// Sent with every request; derived classes inherit it, so it sets which record type all
		/// their calls address.
		/// </summary>
		internal string _Classname; //SRSMS3_Sendstate实例类名	

        /// <summary>
        /// One helper per instance, set in the constructor and used by every method without a null
        /// check.
        /// </summary>
        internal SRHttpRequestHelper _requestHelper;
		#endregion
		
		#region 构造函数 (已完成)
		/// <summary>
		/// 构造函数
		/// </summary>
		public SRSMS3_SendstateBase()
		{
			 // Both fields must be assigned before any method runs.
			 _Classname	= "SRSMS3_Sendstate";
            _requestHelper = new SRHttpRequestHelper();
		}
		#endregion
		
		#region 增加操作 (已完成)
		/// <summary>
		/// 根据实例：模型对象(SRSMS3_SendstateEntity)，向数据表中插入一条记录
		/// </summary>
        public int Add(SRSMS3_SendstateEntity _SRSMS3_SendstateModel)
        {
            // JSON-serializing and then URL-encoding the entity keeps characters such as '&'
            // inside field values from splitting the parameter string. A reply of "1" parses to 1,
            // and a reply that is not an integer throws.
            string inputParam = string.Format("method=Add&_SRSMS3_SendstateModel={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_SendstateModel)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<int>(result);
        }

		/// <summary>
		/// 批量向数据表插入数据
		/// </summary>
		public void Add(SRSMS3_SendstateEntity[] entityCollection)
        {
            // Sends the array as one Add2 call and ignores the reply text; a null array is sent as
            // the JSON literal null.
            string inputParam = string.Format("method=Add2&entityCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(entityCollection)));
            _requestHelper.Request(_Classname, inputParam);
        }
		#endregion
		
		#region 更新相关操作 (已完成)
		/// <summary>
		/// 根据实例：模型对象(SRSMS3_SendstateEntity)，更新数据表中的一条记录
		/// </summary>
        public int Update(SRSMS3_SendstateEntity _SRSMS3_SendstateModel)
        {
            // Same encoding as Add, dispatched as Update; the reply must be a JSON integer.
            string inputParam = string.Format("method=Update&_SRSMS3_SendstateModel={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_SendstateModel)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<int>(result);
        }

        /// <summary>
        /// 根据给定条件更新数据表中相关记录
        /// </summary>
        public int Update(KeyValueCollection<SRSMS3_SendstateEntity.FiledType> setCollection, string whereStr, DataParameter[] whereParamCollection)
        {
            // A null whereStr becomes an empty value, because UrlEncode returns null and
            // string.Format prints null as nothing. A null setCollection or parameter array
            // becomes the text null.
            string inputParam = string.Format("method=Update2&setCollection={0}&whereStr={1}&whereParamCollection={2}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(setCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<int>(result);
        }
		#endregion
		
		#region 删除操作(已完成)
		/// <summary>
		/// 从表里删除一条记录
		/// </summary>
        public int Delete(int Id)
        {
            // The int is written directly with no encoding, since its text has only digits and an
            // optional minus sign.
            string inputParam = string.Format("method=Delete&Id={0}", Id);
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<int>(result);
        }

        /// <summary>
        /// 根据相关条件，删除表中的记录
        /// </summary>
        public int Delete(KeyValueCollection<SRSMS3_SendstateEntity.FiledType> whereCollection)
        {
            // Dispatched as Delete2, with the whole filter serialized as a single JSON value.
            string inputParam = string.Format("method=Delete2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<int>(result);
        }

        /// <summary>
        /// 根据相关条件，删除表中的记录
        /// </summary>
        public int Delete(string whereStr, params DataParameter[] whereParamCollection)
        {
            // Because of params, calling with only whereStr sends an empty array, serialized as
            // [].
            string inputParam = string.Format("method=Delete3&whereStr={0}&whereParamCollection={1}", HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<int>(result);
        }
		#endregion

		#region 获取实体相关操作 (进行中)
		/// <summary>
		/// 根据指定条件获取实体对象
		/// </summary>
		public SRSMS3_SendstateEntity Get_Entity(int id)
        {
            // A JSON null reply yields a null entity rather than an exception.
            string inputParam = string.Format("method=Get_Entity&id={0}", id);
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<SRSMS3_SendstateEntity>(result);
        }

        public List<SRSMS3_SendstateEntity> Get_EntityCollection()
        {
            // With no format arguments, the string is sent exactly as written, carrying no filter
            // or ordering.
            string inputParam = string.Format("method=Get_EntityCollection");
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<List<SRSMS3_SendstateEntity>>(result);
        }

        public SRSMS3_SendstateEntity Get_Entity(KeyValueCollection<SRSMS3_SendstateEntity.FiledType> whereCollection)
        {
            // Dispatched as Get_Entity2; a null reply gives a null entity.
            string inputParam = string.Format("method=Get_Entity2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<SRSMS3_SendstateEntity>(result);
        }

        public SRSMS3_SendstateEntity Get_Entity(string whereStr, params DataParameter[] whereParamCollection)
        {
            // Encodes whereStr and its parameters as Delete3 does, dispatched as Get_Entity3.
            string inputParam = string.Format("method=Get_Entity3&whereStr={0}&whereParamCollection={1}", HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<SRSMS3_SendstateEntity>(result);
        }

        public SRSMS3_SendstateEntity Get_Entity(KeyValueCollection<SRSMS3_SendstateEntity.FiledType> whereCollection, OrderCollection<SRSMS3_SendstateEntity.FiledType> orderCollection)
        {
            // Sends filter and order together, so which matching row comes back depends on the
            // order given.
            string inputParam = string.Format("method=Get_Entity4&whereCollection={0}&orderCollection={1}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)), HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<SRSMS3_SendstateEntity>(result);
        }
		#endregion
		#region 获取实体集合相关操作(进行中)

		/// <summary>
		/// 根据设定条件，获取表的实体对象集合
		/// </summary>
		public List<SRSMS3_SendstateEntity> Get_EntityCollection(OrderCollection<SRSMS3_SendstateEntity.FiledType> orderCollection, string whereStr, params DataParameter[] whereParamCollection)
        {
            // Reads the reply as a bare JSON list; no '|' and count are expected, unlike the paged
            // overloads.
            string inputParam = string.Format("method=Get_EntityCollection2&orderCollection={0}&whereStr={1}&whereParamCollection={2}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<List<SRSMS3_SendstateEntity>>(result);
        }
		/// <summary>
		/// 根据设定条件，获取表的实体对象集合
		/// </summary>
		/// <param name="pageIndex">指定当前为第几页</param>
		/// <param name="pageSize">每页多少条记录</param>
		/// <param name="recordCount">返回总记录数</param>
		/// <param name="orderCollection">排序</param>
		/// <param name="whereStr">条件</param>
		/// <returns>SRSMS3_SendstateEntity实体对象集合</returns>
        public List<SRSMS3_SendstateEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount,
            OrderCollection<SRSMS3_SendstateEntity.FiledType> orderCollection, string whereStr, DataParameter[] whereParamCollection)
        {
            // pageIndex and pageSize go in unencoded as integers, and the other arguments are
            // encoded as in Get_EntityCollection2.
            string inputParam = string.Format("method=Get_EntityCollection3&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}", pageIndex, pageSize, HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);

            // Split at the last '|', so a '|' inside any field value stays in res[0], the full
            // JSON list.
            string[] res = System.Text.RegularExpressions.Regex.Split(result, @"\|(?=[^|]*$)");

            // A reply without any '|' leaves res with one element, so res[1] throws
            // IndexOutOfRangeException. A suffix that is not numeric throws FormatException.
            recordCount = Convert.ToInt32(res[1]);

            // Only the part before the last '|' is parsed; for "[{...}]|42" this returns the list
            // and recordCount becomes 42.
            return JsonConvert.DeserializeObject<List<SRSMS3_SendstateEntity>>(res[0]);
        }

        /// <summary>
        /// 根据设定条件，获取表的实体对象集合
        /// </summary>
        public List<SRSMS3_SendstateEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount,
            OrderCollection<SRSMS3_SendstateEntity.FiledType> orderCollection, KeyValueCollection<SRSMS3_SendstateEntity.FiledType> whereCollection)
        {
            // Paged like the overload above, but the filter is a key/value collection, and the
            // call is dispatched as Get_EntityCollection4.
            string inputParam = string.Format("method=Get_EntityCollection4&pageIndex={0}&pageSize={1}&orderCollection={2}&whereCollection={3}", pageIndex, pageSize, HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);

            // For the reply "[{...},{...}]|57", res[0] is the two-item JSON list and res[1] is
            // "57".
            string[] res = System.Text.RegularExpressions.Regex.Split(result, @"\|(?=[^|]*$)");

            // Assigned before the list is parsed, so a later JSON error still leaves the caller's
            // recordCount changed.
            recordCount = Convert.ToInt32(res[1]);

            return JsonConvert.DeserializeObject<List<SRSMS3_SendstateEntity>>(res[0]);
        }
		#endregion

		#region 判断相关操作是否存在(已完成)
		/// <summary>
		/// 根据指定条件，看行实体是否存在
		/// </summary>
		public bool IsExist(int id)
        {
            string inputParam = string.Format("method=IsExist&id={0}", id);
            string result = _requestHelper.Request(_Classname, inputParam);
            // Only JSON true or false is accepted here; any other reply throws during
            // deserialization.
            return JsonConvert.DeserializeObject<bool>(result);
        }

        /// <summary>
        /// 根据指定条件，看行实体是否存在
        /// </summary>
        public bool IsExist(KeyValueCollection<SRSMS3_SendstateEntity.FiledType> whereCollection)
        {
            // Dispatched as IsExist2, and the bool is parsed as in IsExist(int).
            string inputParam = string.Format("method=IsExist2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<bool>(result);
        }
		#endregion
		#region 通过聚合函数获取行记录 (已完成)
		/// <summary>
		/// 通过聚合函数获取行记录
		/// </summary>
        public object Math(FunType funType, SRSMS3_SendstateEntity.FiledType column, KeyValueCollection<SRSMS3_SendstateEntity.FiledType> whereCollection)
        {
            // funType and column are inserted as raw JSON text without UrlEncode; only
            // whereCollection is encoded.
            string inputParam = string.Format("method=Math&funType={0}&column={1}&whereCollection={2}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);
            // Numbers come back boxed as long or double, and objects or arrays as JToken values,
            // so callers must convert the result rather than cast it straight to int.
            return JsonConvert.DeserializeObject<object>(result);
        }

		/// <summary>
		/// 通过聚合函数获取行记录
		/// </summary>
        public object Math(FunType funType, SRSMS3_SendstateEntity.FiledType column, string whereStr, params DataParameter[] whereParamCollection)
        {
            // Same raw funType and column handling as Math, plus the URL-encoded whereStr and
            // parameters, dispatched as Math2.
            string inputParam = string.Format("method=Math2&funType={0}&column={1}&whereStr={2}&whereParamCollection={3}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string result = _requestHelper.Request(_Classname, inputParam);
            return JsonConvert.DeserializeObject<object>(result);
        }
		#endregion
	}
}
