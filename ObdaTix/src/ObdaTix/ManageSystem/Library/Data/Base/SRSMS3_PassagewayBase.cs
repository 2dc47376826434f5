/*
 * Client-side proxy for passageway records. Each public method turns its arguments into a form
 * string shaped like "method=Name&key=value", hands that string with a fixed class name to the
 * shared request helper, and converts the returned text with Json.NET. The constructor must run
 * first, because every call reads _Classname and _requestHelper. Nothing is cached, so each call
 * is exactly one request. The two paged queries are the exception to plain deserialization: their
 * response carries a record count after the last '|', which is split off before the JSON list is
 * parsed.
 */
using Newtonsoft.Json;
using ObdaTix.ORM;
using System;
using System.Collections.Generic;

namespace ObdaTix.ManageSystem.Library.Data.Base
{
	public class SRSMS3_PassagewayBase
	{

    #region 初始化
    /// <summary>
    /// Passed as the first argument of every Request call in this class and set once in the
    /// constructor, so all calls from one instance go out under the same name.
    /// </summary>
    internal string _Classname;
    /// <summary>
    /// Each instance creates its own helper, and every method reuses it. It is internal, so other
    /// code in the same assembly can read or replace it.
    /// </summary>
    internal SRHttpRequestHelper _requestHelper;
    public SRSMS3_PassagewayBase()
		{
    _Classname = "SRSMS3_Passageway";
    _requestHelper = new SRHttpRequestHelper();
		}
		#endregion

        #region Add
        /// <summary>
        /// Sends the entity as JSON under the key _SRSMS3_PassagewayModel and returns the response
        /// parsed as an Int32. What that integer means is decided by whatever answers the request,
        /// not here.
        /// </summary>
        public int Add(SRSMS3_PassagewayEntity _SRSMS3_PassagewayModel)
		{
            // UrlEncode is required because serialized JSON contains '&', '=' and quote
            // characters; unencoded, a '&' inside a string property would split the form string
            // into extra fields.
            string parameters = string.Format("method=Add&_SRSMS3_PassagewayModel={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_PassagewayModel)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
        /// <summary>
        /// Batch form: the whole array is serialized as one JSON array under method=Add2, so any
        /// number of entities costs a single request.
        /// </summary>
        public void Add(SRSMS3_PassagewayEntity[] entityCollection)
		{
            string parameters = string.Format("method=Add2&entityCollection={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(entityCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);

        }
		#endregion

        #region Update
        public int Update(SRSMS3_PassagewayEntity _SRSMS3_PassagewayModel)
		{
            string parameters = string.Format("method=Update&_SRSMS3_PassagewayModel={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_PassagewayModel)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
        /// <summary>
        /// setCollection carries the new values, while whereStr and whereParamCollection carry the
        /// filter. Each is encoded as its own field, so a '&amp;' or '=' inside the filter text
        /// cannot leak into another key.
        /// </summary>
        public int Update(KeyValueCollection<SRSMS3_PassagewayEntity.FiledType> setCollection, string whereStr, DataParameter[] whereParamCollection)
		{
            string parameters = string.Format("method=Update2&setCollection={0}&whereStr={1}&whereParamCollection={2}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(setCollection)), System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
		#endregion

        #region Delete
        /// <summary>
        /// Id is formatted in without encoding, which needs no escaping because an Int32 only
        /// produces digits and an optional minus sign.
        /// </summary>
        public int Delete(System.Int32 Id)
		{
            string parameters = string.Format("method=Delete&Id={0}", Id);
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
        /// <summary>
        /// The three Delete overloads send Delete, Delete2 and Delete3. The numbered method names
        /// are what keep the overloads distinct in the form string.
        /// </summary>
        public int Delete(KeyValueCollection<SRSMS3_PassagewayEntity.FiledType> whereCollection)
		{
            string parameters = string.Format("method=Delete2&whereCollection={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
        public int Delete(string whereStr, params DataParameter[] whereParamCollection)
		{
            string parameters = string.Format("method=Delete3&whereStr={0}&whereParamCollection={1}", System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
		#endregion

        #region Get_Entity
        /// <summary>
        /// Json.NET returns null when the response is the JSON literal null, so callers of this and
        /// the other Get_Entity overloads must handle a null result.
        /// </summary>
        public SRSMS3_PassagewayEntity Get_Entity(System.Int32 id)
		{
            string parameters = string.Format("method=Get_Entity&id={0}", id);
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<SRSMS3_PassagewayEntity>(_iJson);
        }

        #endregion

        #region Get_EntityCollection
        public List<SRSMS3_PassagewayEntity> Get_EntityCollection()
		{
            // string.Format without arguments returns the text unchanged. No filter or ordering is
            // sent with this request.
            string parameters = string.Format("method=Get_EntityCollection");
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Collections.Generic.List<SRSMS3_PassagewayEntity>>(_iJson);
        }
        public SRSMS3_PassagewayEntity Get_Entity(KeyValueCollection<SRSMS3_PassagewayEntity.FiledType> whereCollection)
        {
            string parameters = string.Format("method=Get_Entity2&whereCollection={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<SRSMS3_PassagewayEntity>(_iJson);
        }
        public SRSMS3_PassagewayEntity Get_Entity(string whereStr, params DataParameter[] whereParamCollection)
        {
            string parameters = string.Format("method=Get_Entity3&whereStr={0}&whereParamCollection={1}", System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<SRSMS3_PassagewayEntity>(_iJson);
        }
        /// <summary>
        /// Like the key/value Get_Entity, but orderCollection is also sent, serialized and encoded
        /// as a separate field under Get_Entity4.
        /// </summary>
        public SRSMS3_PassagewayEntity Get_Entity(KeyValueCollection<SRSMS3_PassagewayEntity.FiledType> whereCollection, OrderCollection<SRSMS3_PassagewayEntity.FiledType> orderCollection)
		{
            string parameters = string.Format("method=Get_Entity4&whereCollection={0}&orderCollection={1}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<SRSMS3_PassagewayEntity>(_iJson);
        }
        public List<SRSMS3_PassagewayEntity> Get_EntityCollection(OrderCollection<SRSMS3_PassagewayEntity.FiledType> orderCollection, string whereStr, params DataParameter[] whereParamCollection)
		{
            string parameters = string.Format("method=Get_EntityCollection2&orderCollection={0}&whereStr={1}&whereParamCollection={2}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Collections.Generic.List<SRSMS3_PassagewayEntity>>(_iJson);
        }

        /// <summary>
        /// Paged query: pageIndex and pageSize go in as plain numbers. The total record count is
        /// returned through the ref argument, and the list itself holds only the rows.
        /// </summary>
        public List<SRSMS3_PassagewayEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSMS3_PassagewayEntity.FiledType> orderCollection, string whereStr, DataParameter[] whereParamCollection)
        {
            string parameters = string.Format("method=Get_EntityCollection3&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}", pageIndex, pageSize, System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            // The pattern matches only a '|' with no further '|' after it, that is, the last one.
            // For example, "[{\"Name\":\"a|b\"}]|37" splits into the JSON array and "37", leaving
            // pipes inside the JSON intact. With no '|' at all the split yields one element, and
            // indexing [1] on the next line throws IndexOutOfRangeException.
            string[]  _recordCount = System.Text.RegularExpressions.Regex.Split(_iJson, @"\|(?=[^|]*$)");
            // recordCount is written before the list is parsed, so if deserialization then fails
            // the caller's variable already holds the new count. A non-numeric tail makes
            // Convert.ToInt32 throw FormatException.
            recordCount = Convert.ToInt32(_recordCount[1]);
            return JsonConvert.DeserializeObject<System.Collections.Generic.List<SRSMS3_PassagewayEntity>>(_recordCount[0]);
        }
        /// <summary>
        /// Uses the same response layout and splitting as the whereStr version. Only the filter
        /// differs: it is sent as a key/value collection under Get_EntityCollection4.
        /// </summary>
        public List<SRSMS3_PassagewayEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSMS3_PassagewayEntity.FiledType> orderCollection, KeyValueCollection<SRSMS3_PassagewayEntity.FiledType> whereCollection)
		{
            string parameters = string.Format("method=Get_EntityCollection4&pageIndex={0}&pageSize={1}&orderCollection={2}&whereCollection={3}", pageIndex, pageSize, System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            string[] _recordCount = System.Text.RegularExpressions.Regex.Split(_iJson, @"\|(?=[^|]*$)");
            recordCount = Convert.ToInt32(_recordCount[1]);
            return JsonConvert.DeserializeObject<System.Collections.Generic.List<SRSMS3_PassagewayEntity>>(_recordCount[0]);
        }
		#endregion

        #region IsExist
        /// <summary>
        /// The response must be the JSON true or false; it is parsed straight to a Boolean.
        /// </summary>
        public bool IsExist(System.Int32 id)
		{
            string parameters = string.Format("method=IsExist&id={0}", id);
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Boolean>(_iJson);
        }
        public bool IsExist(KeyValueCollection<SRSMS3_PassagewayEntity.FiledType> whereCollection)
		{
            string parameters = string.Format("method=IsExist2&whereCollection={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Boolean>(_iJson);
        }
		#endregion

		#region math
        /// <summary>
        /// The result is untyped: Json.NET yields a boxed long for an integer such as 42 and a
        /// double for 4.5. A direct (int) cast on the returned object therefore throws, and
        /// Convert.ToInt32 is needed to narrow it.
        /// </summary>
        public object Math(FunType funType, SRSMS3_PassagewayEntity.FiledType column, KeyValueCollection<SRSMS3_PassagewayEntity.FiledType> whereCollection)
		{
            string parameters = string.Format("method=Math&funType={0}&column={1}&whereCollection={2}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<object>(_iJson);
        }
        /// <summary>
        /// Same as the key/value Math overload, except the filter is free text plus parameters sent
        /// under Math2. The result has the same untyped boxing.
        /// </summary>
        public object Math(FunType funType, SRSMS3_PassagewayEntity.FiledType column, string whereStr, params DataParameter[] whereParamCollection)
        {
            string parameters = string.Format("method=Math2&funType={0}&column={1}&whereStr={2}&whereParamCollection={3}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<object>(_iJson);
        }
        #endregion
    }
}
