/*
 * Wraps each operation on the SRSMS3_Ipblacklist record type as a typed method. Every public
 * method builds a query string of the form method=Name&key=value and passes it, with the class
 * name set in the constructor, to the shared _requestHelper. It then reads the returned text back
 * as an int, bool, entity, list or loose object using Newtonsoft.Json. Entities, collections and
 * parameter arrays are sent as URL-encoded JSON, while plain integers are written as decimal text.
 * A numeric suffix on the method value tells the overloads apart, as in Delete, Delete2 and
 * Delete3. Only the two paged queries get a reply holding two values, a page and a total count.
 */
using System;
using System.Collections.Generic;
using ObdaTix.ORM;
namespace ObdaTix.ManageSystem.Library.Data.Base
{
	public class SRSMS3_IpblacklistBase
	{
		/// <summary>
		/// Passed as the first argument of every Request call in this class; the constructor fixes
		/// it to the record type's name and nothing here changes it afterwards.
		/// </summary>
		internal string _Classname;
		/// <summary>
		/// One helper per instance, created in the constructor and reused by every method; being
		/// internal and not readonly, code in the same assembly can swap it after construction.
		/// </summary>
		internal SRHttpRequestHelper _requestHelper;
	
		public SRSMS3_IpblacklistBase()
		{
			_Classname = "SRSMS3_Ipblacklist";
			_requestHelper = new SRHttpRequestHelper();
		}
		//Add
		public int Add(SRSMS3_IpblacklistEntity _SRSMS3_IpblacklistModel)
		{
			// The entity is serialized and then URL-encoded so that characters such as & or =
			// inside its values cannot split the key=value layout; the reply is parsed as a JSON
			// integer.
			string param = string.Format("method=Add&_SRSMS3_IpblacklistModel={0}", System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(_SRSMS3_IpblacklistModel)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		public void Add(SRSMS3_IpblacklistEntity[] entityCollection)
		{
			// The key Add2 separates this array overload from the single-entity Add, and the reply
			// is discarded, so the caller gets no count back; a null array is sent as the JSON
			// text null.
			string param = string.Format("method=Add2&entityCollection={0}", System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(entityCollection)));
			_requestHelper.Request(_Classname, param);
		}
		//Update
		public int Update(SRSMS3_IpblacklistEntity _SRSMS3_IpblacklistModel)
		{
			string param = string.Format("method=Update&_SRSMS3_IpblacklistModel={0}", System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(_SRSMS3_IpblacklistModel)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		public int Update(KeyValueCollection<SRSMS3_IpblacklistEntity.FiledType> setCollection, string whereStr, DataParameter[] whereParamCollection)
		{
			// whereStr is URL-encoded as raw text, not serialized; a null whereStr encodes to
			// null, which string.Format writes as an empty value. This parameter array is not
			// params, so callers must pass one explicitly.
			string param = string.Format("method=Update2&setCollection={0}&whereStr={1}&whereParamCollection={2}",System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(setCollection)),System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		//Delete
		public int Delete(int Id)
		{
			// The id is formatted straight into the string with no encoding; this key is spelled
			// Id, while Get_Entity and IsExist send lowercase id.
			string param = string.Format("method=Delete&Id={0}",Id);
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		public int Delete(KeyValueCollection<SRSMS3_IpblacklistEntity.FiledType> whereCollection)
		{
			string param = string.Format("method=Delete2&whereCollection={0}", System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		public int Delete(string whereStr, params DataParameter[] whereParamCollection)
		{
			// Because of params, calling Delete with only a condition sends an empty array, which
			// serializes as [] rather than null.
			string param = string.Format("method=Delete3&whereStr={0}&whereParamCollection={1}",System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		//Get_Entity
		public SRSMS3_IpblacklistEntity Get_Entity(int id)
		{
			string param = string.Format("method=Get_Entity&id={0}",id);
			string returnValue = _requestHelper.Request(_Classname, param);
			// A JSON null reply deserializes to a null entity, so callers must check the result
			// before reading fields.
			return Newtonsoft.Json.JsonConvert.DeserializeObject<SRSMS3_IpblacklistEntity>(returnValue);
		}
		public List<SRSMS3_IpblacklistEntity> Get_EntityCollection()
		{
			// string.Format with no placeholders returns the text unchanged, so only the method
			// key is sent and no filter or order applies.
			string param = string.Format("method=Get_EntityCollection");
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<List<SRSMS3_IpblacklistEntity>>(returnValue);
		}
		public SRSMS3_IpblacklistEntity Get_Entity( KeyValueCollection<SRSMS3_IpblacklistEntity.FiledType> whereCollection)
		{
			string param = string.Format("method=Get_Entity2&whereCollection={0}",System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<SRSMS3_IpblacklistEntity>(returnValue);
		}
		public SRSMS3_IpblacklistEntity Get_Entity(string whereStr, params DataParameter[] whereParamCollection)
		{
			string param = string.Format("method=Get_Entity3&whereStr={0}&whereParamCollection={1}",System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<SRSMS3_IpblacklistEntity>(returnValue);
		}
		public SRSMS3_IpblacklistEntity Get_Entity(KeyValueCollection<SRSMS3_IpblacklistEntity.FiledType> whereCollection, OrderCollection<SRSMS3_IpblacklistEntity.FiledType> orderCollection)
		{
			// The filter and the order are serialized and encoded separately, each under its own
			// key.
			string param = string.Format("method=Get_Entity4&whereCollection={0}&orderCollection={1}",System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(orderCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<SRSMS3_IpblacklistEntity>(returnValue);
		}
		//Get_EntityCollection
		public List<SRSMS3_IpblacklistEntity> Get_EntityCollection(OrderCollection<SRSMS3_IpblacklistEntity.FiledType> orderCollection,string whereStr, params DataParameter[] whereParamCollection)
		{
			string param = string.Format("method=Get_EntityCollection2&orderCollection={0}&whereStr={1}&whereParamCollection={2}",System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(orderCollection)),System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<List<SRSMS3_IpblacklistEntity>>(returnValue);
		}
		public List<SRSMS3_IpblacklistEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSMS3_IpblacklistEntity.FiledType> orderCollection, string whereStr, DataParameter[] whereParamCollection)
		{
			// pageIndex and pageSize go out as plain numbers and are not range-checked here. The
			// incoming value of recordCount is never read, only overwritten.
			string param = string.Format("method=Get_EntityCollection3&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}",pageIndex,pageSize,System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(orderCollection)),System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			// The reply is "pageJson|count", for example "[{...}]|42" giving a record count of 42.
			// It is split at its last '|', so a '|' inside the page JSON stays in the first piece.
			string[] returnValueCollection = System.Text.RegularExpressions.Regex.Split(_requestHelper.Request(_Classname, param), @"\|(?=[^|]*$)");
			// If the reply holds no '|', Split returns one element and indexing [1] throws
			// IndexOutOfRangeException. Non-numeric text after the bar makes Convert.ToInt32 throw
			// FormatException. recordCount is assigned before the page is parsed, so it is already
			// changed if deserialization then fails.
			recordCount = Convert.ToInt32(returnValueCollection[1]);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<List<SRSMS3_IpblacklistEntity>>(returnValueCollection[0]);
		}
		public List<SRSMS3_IpblacklistEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSMS3_IpblacklistEntity.FiledType> orderCollection, KeyValueCollection<SRSMS3_IpblacklistEntity.FiledType> whereCollection)
		{
			string param = string.Format("method=Get_EntityCollection4&pageIndex={0}&pageSize={1}&orderCollection={2}&whereCollection={3}",pageIndex,pageSize,System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(orderCollection)),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)));
			// The reply is handled as in the text-filter overload; for example "[{...},{...}]|17"
			// yields two entities and sets recordCount to 17.
			string[] returnValueCollection = System.Text.RegularExpressions.Regex.Split(_requestHelper.Request(_Classname, param), @"\|(?=[^|]*$)");
			recordCount = Convert.ToInt32(returnValueCollection[1]);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<List<SRSMS3_IpblacklistEntity>>(returnValueCollection[0]);
		}
		//IsExist
		public bool IsExist(int id)
		{
			string param = string.Format("method=IsExist&id={0}",id);
			string returnValue = _requestHelper.Request(_Classname, param);
			// The reply text is parsed as a JSON boolean, so a reply that is not a JSON boolean
			// makes DeserializeObject throw.
			return Newtonsoft.Json.JsonConvert.DeserializeObject<bool>(returnValue);
		}
		public bool IsExist( KeyValueCollection<SRSMS3_IpblacklistEntity.FiledType> whereCollection)
		{
			string param = string.Format("method=IsExist2&whereCollection={0}",System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<bool>(returnValue);
		}
		//Math
		public object Math(FunType funType, SRSMS3_IpblacklistEntity.FiledType column, KeyValueCollection<SRSMS3_IpblacklistEntity.FiledType> whereCollection)
		{
			// funType and column are serialized to JSON but, unlike whereCollection, are inserted
			// without URL encoding.
			string param = string.Format("method=Math&funType={0}&column={1}&whereCollection={2}",Newtonsoft.Json.JsonConvert.SerializeObject(funType),Newtonsoft.Json.JsonConvert.SerializeObject(column),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			// Deserializing to object leaves the runtime type to the JSON: a whole number comes
			// back boxed as long, a fractional one as double, and an object or array as a JToken,
			// so callers must convert.
			return Newtonsoft.Json.JsonConvert.DeserializeObject<object>(returnValue);
		}
		public object Math(FunType funType, SRSMS3_IpblacklistEntity.FiledType column, string whereStr, params DataParameter[] whereParamCollection)
		{
			string param = string.Format("method=Math2&funType={0}&column={1}&whereStr={2}&whereParamCollection={3}",Newtonsoft.Json.JsonConvert.SerializeObject(funType),Newtonsoft.Json.JsonConvert.SerializeObject(column),System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<object>(returnValue);
		}
	}
}
