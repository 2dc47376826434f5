/*
 * Wraps each operation on the SRSMS3_Messagequeue record type as a typed method, all routed
 * through one request helper owned by the instance. Each call encodes its arguments into a
 * method=Name&key=value string, sends it with the fixed class name, and deserializes the text that
 * comes back with Newtonsoft.Json. Filters come in two shapes: a key/value collection over
 * FiledType columns, or a condition string plus a DataParameter array. Both shapes are serialized
 * to JSON before URL encoding. The paged overloads split one reply into page JSON and a total
 * count, handing the count back through a ref argument.
 */
using System;
using System.Collections.Generic;
using ObdaTix.ORM;
namespace ObdaTix.ManageSystem.Library.Data.Base
{
	public class SRSMS3_MessagequeueBase
	{
		/// <summary>
		/// Set only in the constructor and sent unchanged as the first argument to every Request
		/// call in this class.
		/// </summary>
		internal string _Classname;
		/// <summary>
		/// Shared by all methods of this instance; internal rather than private, so same-assembly
		/// code can read or replace it.
		/// </summary>
		internal SRHttpRequestHelper _requestHelper;
	
		public SRSMS3_MessagequeueBase()
		{
			_Classname = "SRSMS3_Messagequeue";
			_requestHelper = new SRHttpRequestHelper();
		}
		//Add
		public int Add(SRSMS3_MessagequeueEntity _SRSMS3_MessagequeueModel)
		{
			// The reply is parsed as a JSON integer, so text that is not an integer makes
			// DeserializeObject throw.
			string param = string.Format("method=Add&_SRSMS3_MessagequeueModel={0}", System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(_SRSMS3_MessagequeueModel)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		public void Add(SRSMS3_MessagequeueEntity[] entityCollection)
		{
			// No return value; whatever the helper returns is ignored, so the caller gets back no
			// count or id for the batch.
			string param = string.Format("method=Add2&entityCollection={0}", System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(entityCollection)));
			_requestHelper.Request(_Classname, param);
		}
		//Update
		public int Update(SRSMS3_MessagequeueEntity _SRSMS3_MessagequeueModel)
		{
			string param = string.Format("method=Update&_SRSMS3_MessagequeueModel={0}", System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(_SRSMS3_MessagequeueModel)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		public int Update(KeyValueCollection<SRSMS3_MessagequeueEntity.FiledType> setCollection, string whereStr, DataParameter[] whereParamCollection)
		{
			// Only the where text is URL-encoded directly; the set collection and parameters are
			// serialized to JSON first. Passing null for whereParamCollection sends the JSON text
			// null, since this overload is not params.
			string param = string.Format("method=Update2&setCollection={0}&whereStr={1}&whereParamCollection={2}",System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(setCollection)),System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		//Delete
		public int Delete(int Id)
		{
			// The integer goes into the string as plain decimal text; no encoding is needed
			// because digits and a minus sign are URL-safe.
			string param = string.Format("method=Delete&Id={0}",Id);
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		public int Delete(KeyValueCollection<SRSMS3_MessagequeueEntity.FiledType> whereCollection)
		{
			// Delete2 sends the whole key/value filter as one JSON value; Delete3 below carries a
			// text condition with separate parameters instead.
			string param = string.Format("method=Delete2&whereCollection={0}", System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		public int Delete(string whereStr, params DataParameter[] whereParamCollection)
		{
			// With no trailing arguments, params supplies an empty array, sent as []; an explicit
			// null array is sent as null.
			string param = string.Format("method=Delete3&whereStr={0}&whereParamCollection={1}",System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<int>(returnValue);
		}
		//Get_Entity
		public SRSMS3_MessagequeueEntity Get_Entity(int id)
		{
			string param = string.Format("method=Get_Entity&id={0}",id);
			string returnValue = _requestHelper.Request(_Classname, param);
			// A JSON null reply produces a null entity, not an exception, so callers must check
			// before use.
			return Newtonsoft.Json.JsonConvert.DeserializeObject<SRSMS3_MessagequeueEntity>(returnValue);
		}
		public List<SRSMS3_MessagequeueEntity> Get_EntityCollection()
		{
			string param = string.Format("method=Get_EntityCollection");
			string returnValue = _requestHelper.Request(_Classname, param);
			// Asks for the whole set with no filter, order or paging; the result list size is
			// bounded only by the reply.
			return Newtonsoft.Json.JsonConvert.DeserializeObject<List<SRSMS3_MessagequeueEntity>>(returnValue);
		}
		public SRSMS3_MessagequeueEntity Get_Entity( KeyValueCollection<SRSMS3_MessagequeueEntity.FiledType> whereCollection)
		{
			string param = string.Format("method=Get_Entity2&whereCollection={0}",System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<SRSMS3_MessagequeueEntity>(returnValue);
		}
		public SRSMS3_MessagequeueEntity Get_Entity(string whereStr, params DataParameter[] whereParamCollection)
		{
			string param = string.Format("method=Get_Entity3&whereStr={0}&whereParamCollection={1}",System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			// The condition text and its parameters travel under separate keys, whereStr and
			// whereParamCollection, and both are URL-encoded.
			return Newtonsoft.Json.JsonConvert.DeserializeObject<SRSMS3_MessagequeueEntity>(returnValue);
		}
		public SRSMS3_MessagequeueEntity Get_Entity(KeyValueCollection<SRSMS3_MessagequeueEntity.FiledType> whereCollection, OrderCollection<SRSMS3_MessagequeueEntity.FiledType> orderCollection)
		{
			string param = string.Format("method=Get_Entity4&whereCollection={0}&orderCollection={1}",System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(orderCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<SRSMS3_MessagequeueEntity>(returnValue);
		}
		//Get_EntityCollection
		public List<SRSMS3_MessagequeueEntity> Get_EntityCollection(OrderCollection<SRSMS3_MessagequeueEntity.FiledType> orderCollection,string whereStr, params DataParameter[] whereParamCollection)
		{
			// Mixes an order collection with a text condition; this overload returns no count,
			// unlike the paged ones below.
			string param = string.Format("method=Get_EntityCollection2&orderCollection={0}&whereStr={1}&whereParamCollection={2}",System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(orderCollection)),System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<List<SRSMS3_MessagequeueEntity>>(returnValue);
		}
		public List<SRSMS3_MessagequeueEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSMS3_MessagequeueEntity.FiledType> orderCollection, string whereStr, DataParameter[] whereParamCollection)
		{
			string param = string.Format("method=Get_EntityCollection3&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}",pageIndex,pageSize,System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(orderCollection)),System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			// Expected form is "pageJson|count", for example "[]|0" for an empty page. It is
			// split at its last '|', so a '|' inside the JSON stays in the page part.
			string[] returnValueCollection = System.Text.RegularExpressions.Regex.Split(_requestHelper.Request(_Classname, param), @"\|(?=[^|]*$)");
			// The count is taken from the text after the final bar; for example "[{...}]|3" gives
			// recordCount 3. It throws IndexOutOfRangeException when no bar is present, because
			// Split then returns a single element.
			recordCount = Convert.ToInt32(returnValueCollection[1]);
			// Parsed after recordCount is written, so a bad page body leaves the caller with the
			// new count and an exception.
			return Newtonsoft.Json.JsonConvert.DeserializeObject<List<SRSMS3_MessagequeueEntity>>(returnValueCollection[0]);
		}
		public List<SRSMS3_MessagequeueEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSMS3_MessagequeueEntity.FiledType> orderCollection, KeyValueCollection<SRSMS3_MessagequeueEntity.FiledType> whereCollection)
		{
			string param = string.Format("method=Get_EntityCollection4&pageIndex={0}&pageSize={1}&orderCollection={2}&whereCollection={3}",pageIndex,pageSize,System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(orderCollection)),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)));
			// The same last-bar split as the overload above; a bar inside the page JSON is kept in
			// element 0 because the lookahead allows no later bar.
			string[] returnValueCollection = System.Text.RegularExpressions.Regex.Split(_requestHelper.Request(_Classname, param), @"\|(?=[^|]*$)");
			// Convert.ToInt32 throws FormatException if the count text is not a whole number, and
			// OverflowException if it is beyond the int range.
			recordCount = Convert.ToInt32(returnValueCollection[1]);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<List<SRSMS3_MessagequeueEntity>>(returnValueCollection[0]);
		}
		//IsExist
		public bool IsExist(int id)
		{
			string param = string.Format("method=IsExist&id={0}",id);
			string returnValue = _requestHelper.Request(_Classname, param);
			// The reply must parse as a JSON boolean; the id itself is sent as a plain number
			// under the lowercase key id.
			return Newtonsoft.Json.JsonConvert.DeserializeObject<bool>(returnValue);
		}
		public bool IsExist( KeyValueCollection<SRSMS3_MessagequeueEntity.FiledType> whereCollection)
		{
			string param = string.Format("method=IsExist2&whereCollection={0}",System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			// Takes the same kind of key/value filter as Delete2 and Get_Entity2, and only reports
			// whether a match exists.
			return Newtonsoft.Json.JsonConvert.DeserializeObject<bool>(returnValue);
		}
		//Math
		public object Math(FunType funType, SRSMS3_MessagequeueEntity.FiledType column, KeyValueCollection<SRSMS3_MessagequeueEntity.FiledType> whereCollection)
		{
			// funType and column are written as their raw JSON text, while the where collection is
			// URL-encoded after serialization.
			string param = string.Format("method=Math&funType={0}&column={1}&whereCollection={2}",Newtonsoft.Json.JsonConvert.SerializeObject(funType),Newtonsoft.Json.JsonConvert.SerializeObject(column),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			// The result type follows the JSON: whole numbers arrive boxed as long and fractional
			// ones as double, so casting straight to int fails.
			return Newtonsoft.Json.JsonConvert.DeserializeObject<object>(returnValue);
		}
		public object Math(FunType funType, SRSMS3_MessagequeueEntity.FiledType column, string whereStr, params DataParameter[] whereParamCollection)
		{
			// Same parameters as the collection form, with the filter given as condition text plus
			// a params array that becomes [] when empty.
			string param = string.Format("method=Math2&funType={0}&column={1}&whereStr={2}&whereParamCollection={3}",Newtonsoft.Json.JsonConvert.SerializeObject(funType),Newtonsoft.Json.JsonConvert.SerializeObject(column),System.Web.HttpUtility.UrlEncode(whereStr),System.Web.HttpUtility.UrlEncode(Newtonsoft.Json.JsonConvert.SerializeObject(whereParamCollection)));
			string returnValue = _requestHelper.Request(_Classname, param);
			return Newtonsoft.Json.JsonConvert.DeserializeObject<object>(returnValue);
		}
	}
}
