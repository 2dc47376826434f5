/*
 * Gives callers remote insert, read, update, delete, existence and math-function operations on
 * system records. Each method builds a "method=Name&arg=value" query string, serializing complex
 * arguments to JSON and URL-encoding them. It passes that string with the fixed class name to the
 * shared request helper and, apart from the batch Add, converts the string reply with Json.NET.
 * Overloads sharing a C# name are told apart by a numeric suffix on the method value, for example
 * Get_Entity through Get_Entity4. Paged queries read a JSON list and a total joined by '|' and
 * return the total through the ref parameter. The class name and helper set in the constructor are
 * the only state.
 */
using System;
using System.Collections.Generic;
using ObdaTix.ORM;
using Newtonsoft.Json;
using System.Web;
namespace ObdaTix.ManageSystem.Library.Data.Base
{
	///<summary>
	///系统记录-操作基类
	///</summary>
	public class SRSystemrecordBase
	{
	
		/// <summary>
		/// Sent as the first argument of every Request call below, so changing it in the
		/// constructor redirects all operations of this class at once.
		/// </summary>
		internal string	_Classname;
		/// <summary>
		/// A single helper per instance, created in the constructor and reused by every method.
		/// </summary>
		internal SRHttpRequestHelper _requestHelper;
		public SRSystemrecordBase()
		{
			_Classname = "SRSystemrecord";
			_requestHelper = new SRHttpRequestHelper();
		}
		#region Add

		#region 表单插入
		///<summary>
		///表单插入
		///</summary>
		public int Add(SRSystemrecordEntity _SRSystemrecordModel)
		{
			// URL-encoding the JSON keeps characters such as '&' and '=' inside field values from
			// being read as query-string separators.
			string url = string.Format("method=Add&_SRSystemrecordModel={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSystemrecordModel)));
			string result = _requestHelper.Request(_Classname, url);
			// Json.NET parses the reply as a bare integer, for example "3" gives 3, and throws on
			// anything else.
			return JsonConvert.DeserializeObject<int>(result);		
		}

		#endregion
		#region 批量插入实体

		///<summary>
		///批量插入实体
		///</summary>
		public void Add(SRSystemrecordEntity[] entityCollection)
		{
			// Sent as Add2 so the request differs from the single-entity Add; the reply string is
			// kept in a local only and no result reaches the caller.
			string url = string.Format("method=Add2&entityCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(entityCollection)));
			string result = _requestHelper.Request(_Classname, url);
		}
		#endregion

		#endregion
		#region Update

		///<summary>
		///表单模式更新
		///</summary>
		public int Update(SRSystemrecordEntity _SRSystemrecordModel)
		{
			// Sends the whole entity as serialized JSON under Update and returns the integer the
			// reply carries.
			string url = string.Format("method=Update&_SRSystemrecordModel={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSystemrecordModel)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<int>(result);	
		}

		///<summary>
		///高级更新
		///</summary>
		///<paramname="setCollection">更新集合</param>
		///<paramname="whereStr">更新条件</param>
		///<paramname="whereParamCollection">条件参数</param>
		///<returns>影响行数</returns>
		public int Update(KeyValueCollection<SRSystemrecordEntity.FiledType> setCollection,string whereStr,DataParameter[] whereParamCollection)
		{
			// The set pairs and parameters are JSON, the condition text is plain; all three are
			// URL-encoded separately, and a null parameter array goes as the literal null.
			string url = string.Format("method=Update2&setCollection={0}&whereStr={1}&whereParamCollection={2}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(setCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<int>(result);	
		}

		#endregion
		#region Delete

		#region 表单单条删除
		///<summary>
		///表单单条删除
		///</summary>
		public int Delete(int Id)
		{
			// The id is formatted straight into the query; an int has only digits and a sign, so
			// no encoding is needed.
			string url = string.Format("method=Delete&Id={0}", Id);
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<int>(result);	
		}
		#endregion
		///<summary>
		///泛型删除
		///</summary>
		///<paramname="whereCollection">条件集合</param>
		///<returns>影响行数</returns>
		public int Delete(KeyValueCollection<SRSystemrecordEntity.FiledType> whereCollection)
		{
			// An empty condition set is sent like any other; nothing here stops it.
			string url = string.Format("method=Delete2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<int>(result);	
		}
		///<summary>
		///泛型删除
		///</summary>
		///<paramname="whereStr">条件语句</param>
		///<paramname="whereParamCollection">条件参数</param>
		///<returns>影响行数</returns>
		public int Delete(string whereStr, params DataParameter[] whereParamCollection)
		{
			// Called with no parameters, params passes an empty array, which serializes as "[]".
			string url = string.Format("method=Delete3&whereStr={0}&whereParamCollection={1}", HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<int>(result);	
		}
		#endregion
		#region GetEntity

		/// <summary>
		/// A reply of the JSON literal null gives null, so callers must test before using the
		/// entity.
		/// </summary>
		public SRSystemrecordEntity Get_Entity(int id)
		{
			string url = string.Format("method=Get_Entity&id={0}", id);
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<SRSystemrecordEntity>(result);		
		}

		#endregion
		#region GetEntityCollection

		#region 查询通用方法

		#region 查询所有记录
		public List<SRSystemrecordEntity> Get_EntityCollection()
		{
			// Fetches the list with no filter, order or paging, parsing the whole reply as JSON
			// with no count part.
			string url = string.Format("method=Get_EntityCollection");
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<List<SRSystemrecordEntity>>(result);	
		}
		#endregion
		///<summary>
		///泛型获取Entity
		///</summary>
		///<paramname="whereCollection">条件集合</param>
		///<returns>单个本地对象</returns>
		public SRSystemrecordEntity Get_Entity(KeyValueCollection<SRSystemrecordEntity.FiledType> whereCollection)
		{
			// No order is sent with the condition set, so which row returns when several match is
			// decided by the reply; Get_Entity4 adds an order.
			string url = string.Format("method=Get_Entity2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<SRSystemrecordEntity>(result);		
		}
		///<summary>
		///泛型获取Entity
		///</summary>
		///<paramname="whereStr">条件语句</param>
		///<paramname="whereParamCollection">条件参数</param>
		///<returns>单个本地对象</returns>
		public SRSystemrecordEntity Get_Entity(string whereStr,params DataParameter[] whereParamCollection)
		{
			// Raw condition text and parameters, sent as Get_Entity3; the condition text is
			// URL-encoded as plain text, not JSON.
			string url = string.Format("method=Get_Entity3&whereStr={0}&whereParamCollection={1}", HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<SRSystemrecordEntity>(result);		
		}
		///<summary>
		///泛型获取Entity
		///</summary>
		///<paramname="whereCollection">条件集合</param>
		///<paramname="orderCollection">排序集合</param>
		///<returns>单个本地对象</returns>
		public SRSystemrecordEntity Get_Entity(KeyValueCollection<SRSystemrecordEntity.FiledType> whereCollection, OrderCollection<SRSystemrecordEntity.FiledType> orderCollection)
		{
			// Both the conditions and the order travel as separate JSON values, letting the caller
			// pick which matching row is first.
			string url = string.Format("method=Get_Entity4&whereCollection={0}&orderCollection={1}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)), HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<SRSystemrecordEntity>(result);		
		}
		///<summary>
		///泛型获取Entity集合
		///</summary>
		///<paramname="orderCollection">排序集合</param>
		///<paramname="whereStr">条件语句</param>
		///<paramname="whereParamCollection">条件参数</param>
		///<returns>列表</returns>
		public List<SRSystemrecordEntity> Get_EntityCollection(OrderCollection<SRSystemrecordEntity.FiledType> orderCollection, string whereStr, params DataParameter[] whereParamCollection)
		{
			// Unpaged, so the reply is read as a bare list; only the paged overloads expect a '|'
			// and a count.
			string url = string.Format("method=Get_EntityCollection2&orderCollection={0}&whereStr={1}&whereParamCollection={2}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<List<SRSystemrecordEntity>>(result);	
		}
		///<summary>
		///泛型获取Entity集合(分页)
		///</summary>
		///<paramname="pageIndex">最小索引（开始索引，从1开始）</param>
		///<paramname="pageSize">最大索引（页大小）</param>
		///<paramname="recordCount">返回整个查询条件下的记录数</param>
		///<paramname="orderCollection">排序集合</param>
		///<paramname="whereStr">条件语句</param>
		///<paramname="whereParamCollection">条件参数</param>
		///<returns>列表</returns>
		public List<SRSystemrecordEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSystemrecordEntity.FiledType> orderCollection, string whereStr, DataParameter[] whereParamCollection)
		{
			string url = string.Format("method=Get_EntityCollection3&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}", pageIndex, pageSize, HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
			string result = _requestHelper.Request(_Classname, url);
			// The reply has the form "<json list>|<total>", for example "[...]|7" gives
			// recordCount 7. Only the last '|' splits it, so a '|' in record text stays in the JSON.
			string[] results = System.Text.RegularExpressions.Regex.Split(result, @"\|(?=[^|]*$)");
			// Convert.ToInt32 throws FormatException if the tail is not an integer, and a reply
			// with no '|' leaves one element so [1] throws; the count is assigned before the list
			// is parsed.
			recordCount = Convert.ToInt32(results[1]);
			return JsonConvert.DeserializeObject<List<SRSystemrecordEntity>>(results[0]);	
		}
		///<summary>
		///泛型获取Entity集合(分页)
		///</summary>
		///<paramname="pageIndex">最小索引（开始索引，从1开始）</param>
		///<paramname="pageSize">最大索引（页大小）</param>
		///<paramname="recordCount">返回整个查询条件下的记录数</param>
		///<paramname="orderCollection">排序集合</param>
		///<paramname="whereCollection">查询条件</param>
		///<returns>列表</returns>
		public List<SRSystemrecordEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSystemrecordEntity.FiledType> orderCollection, KeyValueCollection<SRSystemrecordEntity.FiledType> whereCollection)
		{
			// Same paging as the whereStr overload, but filtered by a typed condition set sent
			// under Get_EntityCollection4; page numbers go as plain integers without range checks.
			string url = string.Format("method=Get_EntityCollection4&pageIndex={0}&pageSize={1}&orderCollection={2}&whereCollection={3}", pageIndex, pageSize, HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
			string result = _requestHelper.Request(_Classname, url);
			string[] results = System.Text.RegularExpressions.Regex.Split(result, @"\|(?=[^|]*$)");
			// The ref argument's incoming value is ignored and overwritten, even if parsing the
			// list part afterwards throws.
			recordCount = Convert.ToInt32(results[1]);
			return JsonConvert.DeserializeObject<List<SRSystemrecordEntity>>(results[0]);	
		}
		#endregion
		#endregion
		#region 其他
		#region 判断是否已经存在

		#region 判断ID是否已经存在
		public bool IsExist(int id)
		{
			// The reply must be the JSON literal true or false, or Json.NET throws.
			string url = string.Format("method=IsExist&id={0}", id);
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<bool>(result);	
		}
		#endregion
		///<summary>
		///泛型判断是否存在
		///</summary>
		///<paramname="whereCollection">条件集合</param>
		///<returns>bool类型</returns>
		public bool IsExist(KeyValueCollection<SRSystemrecordEntity.FiledType> whereCollection)
		{
			// As the id check, but with a JSON condition set under IsExist2.
			string url = string.Format("method=IsExist2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<bool>(result);	
		}

		#endregion
		#region 获取数学函数[功能]
		///<summary>
		///泛型数学函数
		///</summary>
		///<paramname="funType">数学函数类型</param>
		///<paramname="column">列</param>
		///<paramname="whereCollection">条件集合</param>
		///<returns>返回统计值</returns>
		public object Math(FunType funType, SRSystemrecordEntity.FiledType column,KeyValueCollection<SRSystemrecordEntity.FiledType> whereCollection )
		{
			string url = string.Format("method=Math&funType={0}&column={1}&whereCollection={2}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
			string result = _requestHelper.Request(_Classname, url);
			// Json.NET returns numbers as its own types: "12" comes back as a boxed long and "3.5"
			// as a double, so callers need Convert rather than a direct cast.
			return JsonConvert.DeserializeObject<object>(result);
		}
		///<summary>
		///泛型数学函数
		///</summary>
		///<paramname="funType">数学函数类型</param>
		///<paramname="column">列</param>
		///<paramname="whereStr">条件语句</param>
		///<paramname="whereParamCollection">条件参数</param>
		///<returns>返回统计值</returns>
		public object Math(FunType funType, SRSystemrecordEntity.FiledType column, string whereStr, params DataParameter[] whereParamCollection)
		{
			// The raw-text form of Math, sent under Math2 with the condition text URL-encoded and
			// its parameters as JSON.
			string url = string.Format("method=Math2&funType={0}&column={1}&whereStr={2}&whereParamCollection={3}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<object>(result);
		}
		#endregion

		#endregion
	}
}
