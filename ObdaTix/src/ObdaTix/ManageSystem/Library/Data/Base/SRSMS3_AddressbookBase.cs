/*
 * Moves contact records between callers and a remote data service. Each data method serializes its
 * arguments with Json.NET and URL-encodes them into a "method=Name&arg=value" query string. It
 * sends that string through the shared request helper under the fixed class name. Apart from the
 * batch Add, it then parses the string reply as an int, bool, entity, list or raw object.
 * Overloads that share a C# name send distinct method values, such as Delete, Delete2 and Delete3.
 * The two Populate_Entity_FromDr overloads work locally instead, copying a DataRow or a reader's
 * current row into a new entity and replacing database nulls with defaults. Paged queries expect
 * the JSON list and the total count joined by '|'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ObdaTix.ORM;
using Newtonsoft.Json;
using System.Web;
namespace ObdaTix.ManageSystem.Library.Data.Base
{
	///<summary>
	///地址本-操作基类
	///</summary>
	public class SRSMS3_AddressbookBase
	{
	
		/// <summary>
		/// Given as the first argument to every Request call in this class, so all operations reach
		/// the remote side under one name; the constructor sets it and nothing else here changes
		/// it.
		/// </summary>
		internal string	_Classname;
		/// <summary>
		/// Created once per instance and shared by every remote method; the two
		/// Populate_Entity_FromDr overloads never touch it.
		/// </summary>
		internal SRHttpRequestHelper _requestHelper;
		public SRSMS3_AddressbookBase()
		{
			_Classname = "SRSMS3_Addressbook";
			_requestHelper = new SRHttpRequestHelper();
		}
		#region 实体赋值
		///<summary>
		///DataRow到本地实体的赋值
		///</summary>
		public SRSMS3_AddressbookEntity Populate_Entity_FromDr(DataRow row)
		{
			// The entity is allocated before the null test; for a null row it is dropped and null
			// is returned, so callers must check the result.
			SRSMS3_AddressbookEntity model = new SRSMS3_AddressbookEntity();
			if (row != null)
			{
					// Integer columns turn DBNull into 0, so an Id, Groupid or Userid of 0 may
					// mean a stored zero or a missing value; Convert.ToInt32 throws
					// FormatException on text that is not a number.
					model.Id=row["Id"]==DBNull.Value?0:Convert.ToInt32(row["Id"]);
					model.Groupid=row["Groupid"]==DBNull.Value?0:Convert.ToInt32(row["Groupid"]);
					// Text columns need no DBNull test because DBNull.ToString returns an empty
					// string, so a null Srname becomes "" and never null. A column name absent
					// from the row's table makes the indexer throw ArgumentException.
					model.Srname=row["Srname"].ToString();
					model.Mobile=row["Mobile"].ToString();
					// A null birthday becomes 1 January 1900, so a stored 1900-01-01 and a missing
					// date read back the same.
					model.Borthday=row["Borthday"]==DBNull.Value?Convert.ToDateTime("1900-1-1"):Convert.ToDateTime(row["Borthday"]);
					// Convert.ToBoolean turns a bool value through unchanged and any nonzero
					// number into true; DBNull gives false, the same as a stored false.
					model.Sex=row["Sex"]==DBNull.Value?false:Convert.ToBoolean(row["Sex"]);
					model.Qq=row["Qq"].ToString();
					model.Msn=row["Msn"].ToString();
					model.Email=row["Email"].ToString();
					model.Phones=row["Phones"].ToString();
					model.Companyname=row["Companyname"].ToString();
					model.Companyphone=row["Companyphone"].ToString();
					model.Companyaddress=row["Companyaddress"].ToString();
					model.Companyurl=row["Companyurl"].ToString();
					model.Fax=row["Fax"].ToString();
					model.Remark=row["Remark"].ToString();
					model.Userid=row["Userid"]==DBNull.Value?0:Convert.ToInt32(row["Userid"]);

			}
			else
			{
				return null;
			}
			return model;
		}
		///<summary>
		///IDataReader到本地实体的赋值
		///</summary>
		public SRSMS3_AddressbookEntity Populate_Entity_FromDr(IDataReader dr)
		{
			// Reads the row the reader is currently on, so the caller must have called Read and
			// had it return true; there is no null branch here, and the column mapping and null
			// defaults match the DataRow overload one for one.
			SRSMS3_AddressbookEntity model = new SRSMS3_AddressbookEntity();
				model.Id=dr["Id"]==DBNull.Value?0:Convert.ToInt32(dr["Id"]);
				model.Groupid=dr["Groupid"]==DBNull.Value?0:Convert.ToInt32(dr["Groupid"]);
				model.Srname=dr["Srname"].ToString();
				model.Mobile=dr["Mobile"].ToString();
				model.Borthday=dr["Borthday"]==DBNull.Value?Convert.ToDateTime("1900-1-1"):Convert.ToDateTime(dr["Borthday"]);
				model.Sex=dr["Sex"]==DBNull.Value?false:Convert.ToBoolean(dr["Sex"]);
				model.Qq=dr["Qq"].ToString();
				model.Msn=dr["Msn"].ToString();
				model.Email=dr["Email"].ToString();
				model.Phones=dr["Phones"].ToString();
				model.Companyname=dr["Companyname"].ToString();
				model.Companyphone=dr["Companyphone"].ToString();
				model.Companyaddress=dr["Companyaddress"].ToString();
				model.Companyurl=dr["Companyurl"].ToString();
				model.Fax=dr["Fax"].ToString();
				model.Remark=dr["Remark"].ToString();
				model.Userid=dr["Userid"]==DBNull.Value?0:Convert.ToInt32(dr["Userid"]);
			return model;
		}
		#endregion
		#region Add

		#region 表单插入
		///<summary>
		///表单插入
		///</summary>
		public int Add(SRSMS3_AddressbookEntity _SRSMS3_AddressbookModel)
		{
			// The JSON is URL-encoded so that '&', '=' or '+' inside field values cannot break the
			// query string; for example a Remark of "a&b" travels as "a%26b".
			string url = string.Format("method=Add&_SRSMS3_AddressbookModel={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_AddressbookModel)));
			string result = _requestHelper.Request(_Classname, url);
			// The reply must be a bare JSON integer, for example "1" gives 1; any other text makes
			// Json.NET throw.
			return JsonConvert.DeserializeObject<int>(result);		
		}

		#endregion
		#region 批量插入实体

		///<summary>
		///批量插入实体
		///</summary>
		public void Add(SRSMS3_AddressbookEntity[] entityCollection)
		{
			// The whole array goes as one JSON array under method Add2, the name that sets this
			// overload apart from the single-entity Add; the reply is fetched but not parsed, so
			// nothing comes back to the caller.
			string url = string.Format("method=Add2&entityCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(entityCollection)));
			string result = _requestHelper.Request(_Classname, url);
		}
		#endregion

		#endregion
		#region Update

		///<summary>
		///表单模式更新
		///</summary>
		public int Update(SRSMS3_AddressbookEntity _SRSMS3_AddressbookModel)
		{
			// The whole serialized entity is sent as it stands, with no separate list of changed
			// fields.
			string url = string.Format("method=Update&_SRSMS3_AddressbookModel={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_AddressbookModel)));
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
		public int Update(KeyValueCollection<SRSMS3_AddressbookEntity.FiledType> setCollection,string whereStr,DataParameter[] whereParamCollection)
		{
			// setCollection and whereParamCollection travel as JSON, while whereStr is URL-encoded
			// as plain text; a null whereParamCollection serializes to the JSON literal null
			// rather than an empty array.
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
			// An int formats to digits and at most a leading minus sign, so it needs no URL
			// encoding.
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
		public int Delete(KeyValueCollection<SRSMS3_AddressbookEntity.FiledType> whereCollection)
		{
			// The condition set is sent as given; nothing here rejects an empty collection before
			// the request goes out.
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
			// When no parameters are passed, params supplies an empty array, which serializes as
			// "[]".
			string url = string.Format("method=Delete3&whereStr={0}&whereParamCollection={1}", HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<int>(result);	
		}
		#endregion
		#region GetEntity

		/// <summary>
		/// Fetches one entity by id; a reply of the JSON literal null deserializes to null, so
		/// callers must test the result before use.
		/// </summary>
		public SRSMS3_AddressbookEntity Get_Entity(int id)
		{
			string url = string.Format("method=Get_Entity&id={0}", id);
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<SRSMS3_AddressbookEntity>(result);		
		}

		#endregion
		#region GetEntityCollection

		#region 查询通用方法

		#region 查询所有记录
		public List<SRSMS3_AddressbookEntity> Get_EntityCollection()
		{
			// No filter, order or paging arguments are sent, and the reply is parsed as one plain
			// list with no count part.
			string url = string.Format("method=Get_EntityCollection");
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<List<SRSMS3_AddressbookEntity>>(result);	
		}
		#endregion
		///<summary>
		///泛型获取Entity
		///</summary>
		///<paramname="whereCollection">条件集合</param>
		///<returns>单个本地对象</returns>
		public SRSMS3_AddressbookEntity Get_Entity(KeyValueCollection<SRSMS3_AddressbookEntity.FiledType> whereCollection)
		{
			// Sends only the condition set under Get_Entity2; no order goes with it, so when
			// several rows match, which one returns is up to the reply (Get_Entity4 adds an
			// order).
			string url = string.Format("method=Get_Entity2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<SRSMS3_AddressbookEntity>(result);		
		}
		///<summary>
		///泛型获取Entity
		///</summary>
		///<paramname="whereStr">条件语句</param>
		///<paramname="whereParamCollection">条件参数</param>
		///<returns>单个本地对象</returns>
		public SRSMS3_AddressbookEntity Get_Entity(string whereStr,params DataParameter[] whereParamCollection)
		{
			// Raw condition text plus its parameters, sent as Get_Entity3; a null reply gives a
			// null entity as in the id lookup.
			string url = string.Format("method=Get_Entity3&whereStr={0}&whereParamCollection={1}", HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<SRSMS3_AddressbookEntity>(result);		
		}
		///<summary>
		///泛型获取Entity
		///</summary>
		///<paramname="whereCollection">条件集合</param>
		///<paramname="orderCollection">排序集合</param>
		///<returns>单个本地对象</returns>
		public SRSMS3_AddressbookEntity Get_Entity(KeyValueCollection<SRSMS3_AddressbookEntity.FiledType> whereCollection, OrderCollection<SRSMS3_AddressbookEntity.FiledType> orderCollection)
		{
			// Adds an order collection to the condition set so the caller decides which matching
			// row comes first; each is JSON-encoded separately.
			string url = string.Format("method=Get_Entity4&whereCollection={0}&orderCollection={1}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)), HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<SRSMS3_AddressbookEntity>(result);		
		}
		///<summary>
		///泛型获取Entity集合
		///</summary>
		///<paramname="orderCollection">排序集合</param>
		///<paramname="whereStr">条件语句</param>
		///<paramname="whereParamCollection">条件参数</param>
		///<returns>列表</returns>
		public List<SRSMS3_AddressbookEntity> Get_EntityCollection(OrderCollection<SRSMS3_AddressbookEntity.FiledType> orderCollection, string whereStr, params DataParameter[] whereParamCollection)
		{
			// Filtered and ordered but unpaged: the reply is parsed directly as a list, unlike the
			// paged overloads that expect a '|' and a count.
			string url = string.Format("method=Get_EntityCollection2&orderCollection={0}&whereStr={1}&whereParamCollection={2}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<List<SRSMS3_AddressbookEntity>>(result);	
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
		public List<SRSMS3_AddressbookEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSMS3_AddressbookEntity.FiledType> orderCollection, string whereStr, DataParameter[] whereParamCollection)
		{
			// pageIndex and pageSize are formatted as plain integers and sent as given; nothing
			// here checks that they are positive.
			string url = string.Format("method=Get_EntityCollection3&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}", pageIndex, pageSize, HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
			string result = _requestHelper.Request(_Classname, url);
			// The reply is "<json list>|<total count>", for example "[...]|42" gives 42 as
			// recordCount. The reply is split at its last '|', so a '|' inside a text field stays in
			// the list part.
			string[] results = System.Text.RegularExpressions.Regex.Split(result, @"\|(?=[^|]*$)");
			// recordCount is set before the list is parsed, so if the JSON part then fails the
			// caller's variable already holds the new total. A reply with no '|' gives a
			// one-element array, and indexing [1] throws IndexOutOfRangeException.
			recordCount = Convert.ToInt32(results[1]);
			return JsonConvert.DeserializeObject<List<SRSMS3_AddressbookEntity>>(results[0]);	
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
		public List<SRSMS3_AddressbookEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSMS3_AddressbookEntity.FiledType> orderCollection, KeyValueCollection<SRSMS3_AddressbookEntity.FiledType> whereCollection)
		{
			// Same paging and reply format as the whereStr overload, but the filter is a typed
			// condition set sent under Get_EntityCollection4.
			string url = string.Format("method=Get_EntityCollection4&pageIndex={0}&pageSize={1}&orderCollection={2}&whereCollection={3}", pageIndex, pageSize, HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
			string result = _requestHelper.Request(_Classname, url);
			string[] results = System.Text.RegularExpressions.Regex.Split(result, @"\|(?=[^|]*$)");
			// Convert.ToInt32 throws FormatException when the text after the last '|' is not an
			// integer; the value the caller passed in recordCount is never read, only overwritten.
			recordCount = Convert.ToInt32(results[1]);
			return JsonConvert.DeserializeObject<List<SRSMS3_AddressbookEntity>>(results[0]);	
		}
		#endregion
		#endregion
		#region 其他
		#region 判断是否已经存在

		#region 判断ID是否已经存在
		public bool IsExist(int id)
		{
			// The reply must be the JSON literal true or false; any other text makes Json.NET
			// throw.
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
		public bool IsExist(KeyValueCollection<SRSMS3_AddressbookEntity.FiledType> whereCollection)
		{
			// Same as the id check, but the condition set is sent as JSON under IsExist2.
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
		public object Math(FunType funType, SRSMS3_AddressbookEntity.FiledType column,KeyValueCollection<SRSMS3_AddressbookEntity.FiledType> whereCollection )
		{
			string url = string.Format("method=Math&funType={0}&column={1}&whereCollection={2}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
			string result = _requestHelper.Request(_Classname, url);
			// DeserializeObject<object> hands back Json.NET's own value types: a reply of "12"
			// becomes a boxed long and "3.5" a double, so callers should convert the result rather
			// than cast it straight to int.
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
		public object Math(FunType funType, SRSMS3_AddressbookEntity.FiledType column, string whereStr, params DataParameter[] whereParamCollection)
		{
			// Same reply handling as the condition-set Math, but the filter is raw condition text
			// with parameters, sent under Math2.
			string url = string.Format("method=Math2&funType={0}&column={1}&whereStr={2}&whereParamCollection={3}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
			string result = _requestHelper.Request(_Classname, url);
			return JsonConvert.DeserializeObject<object>(result);
		}
		#endregion

		#endregion
	}
}
