/*
 * Client-side proxy for product records, built the same way as the passageway proxy. Every method
 * encodes its arguments as "method=Name&key=value", sends that with the class name through one
 * request helper, and parses the reply with Json.NET. Both fields are filled by the constructor
 * and read by every call, so no method works on an instance whose constructor has not run. Paged
 * queries return a list plus a total count, taken from the text after the final '|' of the reply.
 */
using Newtonsoft.Json;
using ObdaTix.ORM;
using System;
using System.Collections.Generic;

namespace ObdaTix.ManageSystem.Library.Data.Base
{
	public class SRSMS3_ProductBase
	{

    #region 初始化
    /// <summary>
    /// Fixed to the same text for the instance's lifetime and used as the first argument of every
    /// request this class makes.
    /// </summary>
    internal string _Classname;
    /// <summary>
    /// A single helper is shared by all methods of one instance. Being internal, it can be swapped
    /// by other code in the assembly.
    /// </summary>
    internal SRHttpRequestHelper _requestHelper;
    public SRSMS3_ProductBase()
		{
    _Classname = "SRSMS3_Product";
    _requestHelper = new SRHttpRequestHelper();
		}
		#endregion

        #region Add
        /// <summary>
        /// Serializes the product under the key _SRSMS3_ProductModel and returns the reply parsed
        /// as an Int32, whose meaning is set by the receiving side.
        /// </summary>
        public int Add(SRSMS3_ProductEntity _SRSMS3_ProductModel)
		{
            // Without UrlEncode, characters such as '&' or '=' inside the product's JSON would be
            // read as field separators in the form string.
            string parameters = string.Format("method=Add&_SRSMS3_ProductModel={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_ProductModel)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
        /// <summary>
        /// Sends the whole array in one request as a single JSON array under method=Add2.
        /// </summary>
        public void Add(SRSMS3_ProductEntity[] entityCollection)
		{
            string parameters = string.Format("method=Add2&entityCollection={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(entityCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);

        }
		#endregion

        #region Update
        public int Update(SRSMS3_ProductEntity _SRSMS3_ProductModel)
		{
            string parameters = string.Format("method=Update&_SRSMS3_ProductModel={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_ProductModel)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
        /// <summary>
        /// Sends the new values as a serialized key/value collection, plus the filter text and its
        /// parameters. Each of the three is URL-encoded on its own.
        /// </summary>
        public int Update(KeyValueCollection<SRSMS3_ProductEntity.FiledType> setCollection, string whereStr, DataParameter[] whereParamCollection)
		{
            string parameters = string.Format("method=Update2&setCollection={0}&whereStr={1}&whereParamCollection={2}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(setCollection)), System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
		#endregion

        #region Delete
        /// <summary>
        /// An Int32 formats only as digits and an optional minus sign, so the id is inserted
        /// without encoding.
        /// </summary>
        public int Delete(System.Int32 Id)
		{
            string parameters = string.Format("method=Delete&Id={0}", Id);
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
        /// <summary>
        /// The filter collection is serialized to JSON and encoded; the reply is read as an
        /// integer, like the other Delete overloads.
        /// </summary>
        public int Delete(KeyValueCollection<SRSMS3_ProductEntity.FiledType> whereCollection)
		{
            string parameters = string.Format("method=Delete2&whereCollection={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
        /// <summary>
        /// Free-text filter version, sent as Delete3. The params array lets callers pass zero or
        /// more parameters without building an array.
        /// </summary>
        public int Delete(string whereStr, params DataParameter[] whereParamCollection)
		{
            string parameters = string.Format("method=Delete3&whereStr={0}&whereParamCollection={1}", System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Int32>(_iJson);
        }
		#endregion

        #region Get_Entity
        /// <summary>
        /// Json.NET turns a reply of the JSON literal null into a null entity, so the result must
        /// be checked before use.
        /// </summary>
        public SRSMS3_ProductEntity Get_Entity(System.Int32 id)
		{
            string parameters = string.Format("method=Get_Entity&id={0}", id);
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<SRSMS3_ProductEntity>(_iJson);
        }

        #endregion

        #region Get_EntityCollection
        public List<SRSMS3_ProductEntity> Get_EntityCollection()
		{
            // The format string has no placeholders, so the request names only the method, with no
            // filter or order.
            string parameters = string.Format("method=Get_EntityCollection");
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Collections.Generic.List<SRSMS3_ProductEntity>>(_iJson);
        }
        public SRSMS3_ProductEntity Get_Entity(KeyValueCollection<SRSMS3_ProductEntity.FiledType> whereCollection)
		{
            string parameters = string.Format("method=Get_Entity2&whereCollection={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<SRSMS3_ProductEntity>(_iJson);
        }
        public SRSMS3_ProductEntity Get_Entity(string whereStr, params DataParameter[] whereParamCollection)
		{
            string parameters = string.Format("method=Get_Entity3&whereStr={0}&whereParamCollection={1}", System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<SRSMS3_ProductEntity>(_iJson);
        }
        /// <summary>
        /// Sends the filter and the ordering as two separately encoded JSON fields under
        /// Get_Entity4.
        /// </summary>
        public SRSMS3_ProductEntity Get_Entity(KeyValueCollection<SRSMS3_ProductEntity.FiledType> whereCollection, OrderCollection<SRSMS3_ProductEntity.FiledType> orderCollection)
		{
            string parameters = string.Format("method=Get_Entity4&whereCollection={0}&orderCollection={1}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<SRSMS3_ProductEntity>(_iJson);
        }
        public List<SRSMS3_ProductEntity> Get_EntityCollection(OrderCollection<SRSMS3_ProductEntity.FiledType> orderCollection, string whereStr, params DataParameter[] whereParamCollection)
		{
            string parameters = string.Format("method=Get_EntityCollection2&orderCollection={0}&whereStr={1}&whereParamCollection={2}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Collections.Generic.List<SRSMS3_ProductEntity>>(_iJson);
        }

        /// <summary>
        /// The count comes back through the ref argument, and the returned list holds only the rows
        /// of the requested page.
        /// </summary>
        public List<SRSMS3_ProductEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSMS3_ProductEntity.FiledType> orderCollection, string whereStr, DataParameter[] whereParamCollection)
        {
            string parameters = string.Format("method=Get_EntityCollection3&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}", pageIndex, pageSize, System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            // Splits only at the last '|'. A reply such as "[...]|120" gives the JSON part and
            // "120", while any '|' inside the JSON stays in the first part. A reply without '|'
            // leaves a one-element array, and the next line then throws IndexOutOfRangeException.
            string[]  _recordCount = System.Text.RegularExpressions.Regex.Split(_iJson, @"\|(?=[^|]*$)");
            // The count is assigned before the JSON is parsed, so a later parse failure still
            // leaves the new count in the caller's variable. Non-numeric text after the last '|'
            // throws FormatException.
            recordCount = Convert.ToInt32(_recordCount[1]);
            return JsonConvert.DeserializeObject<System.Collections.Generic.List<SRSMS3_ProductEntity>>(_recordCount[0]);
        }
        /// <summary>
        /// Uses the same split and count handling as the previous overload, but sends the filter as
        /// a key/value collection under Get_EntityCollection4.
        /// </summary>
        public List<SRSMS3_ProductEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRSMS3_ProductEntity.FiledType> orderCollection, KeyValueCollection<SRSMS3_ProductEntity.FiledType> whereCollection)
		{
            string parameters = string.Format("method=Get_EntityCollection4&pageIndex={0}&pageSize={1}&orderCollection={2}&whereCollection={3}", pageIndex, pageSize, System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            string[] _recordCount = System.Text.RegularExpressions.Regex.Split(_iJson, @"\|(?=[^|]*$)");
            recordCount = Convert.ToInt32(_recordCount[1]);
            return JsonConvert.DeserializeObject<System.Collections.Generic.List<SRSMS3_ProductEntity>>(_recordCount[0]);
        }
		#endregion

        #region IsExist
        /// <summary>
        /// Parses the reply directly as a Boolean, so anything other than JSON true or false fails
        /// to deserialize.
        /// </summary>
        public bool IsExist(System.Int32 id)
		{
            string parameters = string.Format("method=IsExist&id={0}", id);
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Boolean>(_iJson);
        }
        public bool IsExist(KeyValueCollection<SRSMS3_ProductEntity.FiledType> whereCollection)
		{
            string parameters = string.Format("method=IsExist2&whereCollection={0}", System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<System.Boolean>(_iJson);
        }
		#endregion

		#region math
        /// <summary>
        /// Returns an untyped value: a numeric reply like 15 comes back as a boxed long and 2.5 as
        /// a double. Casting straight to int therefore throws, and Convert.ToInt32 or similar is
        /// needed.
        /// </summary>
        public object Math(FunType funType, SRSMS3_ProductEntity.FiledType column, KeyValueCollection<SRSMS3_ProductEntity.FiledType> whereCollection)
		{
            string parameters = string.Format("method=Math&funType={0}&column={1}&whereCollection={2}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<object>(_iJson);
        }
        /// <summary>
        /// Differs from the other Math overload only in sending a free-text filter with parameters
        /// under Math2. The result is boxed the same way.
        /// </summary>
        public object Math(FunType funType, SRSMS3_ProductEntity.FiledType column, string whereStr, params DataParameter[] whereParamCollection)
        {
            string parameters = string.Format("method=Math2&funType={0}&column={1}&whereStr={2}&whereParamCollection={3}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), System.Web.HttpUtility.UrlEncode(whereStr), System.Web.HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            string _iJson = _requestHelper.Request(_Classname, parameters);
            return JsonConvert.DeserializeObject<object>(_iJson);
        }
        #endregion
    }
}
