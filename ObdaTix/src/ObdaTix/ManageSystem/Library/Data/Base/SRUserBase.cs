/*
 * Forwards create, read, update, delete, existence and aggregate calls for SRUser entities through
 * SRHttpRequestHelper.Request. Each method builds a query-style string whose method= value picks
 * the operation, and numbered names such as Add2 or Delete3 tell the overloads apart. Complex
 * arguments are JSON-serialized and URL-encoded, and the string is sent with the class name fixed
 * in the constructor. The reply text is JSON-deserialized into the return type. The two paged
 * queries first split a record count off the end of the reply, and the batch Add ignores the
 * reply.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web;
using ObdaTix.ORM;

namespace ObdaTix.ManageSystem.Library.Data.Base
{
    public class SRUserBase
    {
        /// <summary>
        /// Set once to "SRUser" and passed as the first argument of every Request call, next to the
        /// parameter string that names the operation.
        /// </summary>
        internal string _Classname;
        /// <summary>
        /// Created in the constructor and shared by all methods of the instance; each method makes
        /// exactly one Request call through it.
        /// </summary>
        internal SRHttpRequestHelper _requestHelper;

        #region 构造函数
        public SRUserBase()
        {
            this._Classname = "SRUser";
            this._requestHelper = new SRHttpRequestHelper();
        }
        #endregion

        #region Add(SRUserEntity _SRUserModel) 添加一条信息
        public int Add(SRUserEntity _SRUserModel)
        {
            // The entity goes as URL-encoded JSON under the key _SRUserModel, and the reply must
            // be a JSON number: "1" returns 1, while text that cannot be read as an int makes
            // DeserializeObject throw.
            string para = String.Format("method=Add&_SRUserModel={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRUserModel)));
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Add(SRUserEntity[] entityCollection) 批量添加信息
        public void Add(SRUserEntity[] entityCollection)
        {
            string para = String.Format("method=Add2&entityCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(entityCollection)));
            // The Add2 reply is requested but never read, so this overload returns nothing and
            // reports no count; a null array is sent as the JSON text null.
            _requestHelper.Request(this._Classname, para);
        }
        #endregion

        #region Update(SRUserEntity _SRUserModel) 修改一条信息
        public int Update(SRUserEntity _SRUserModel)
        {
            // Same shape as Add but with method=Update; the int returned is whatever number the
            // reply holds, not a value computed here.
            string para = String.Format("method=Update&_SRUserModel={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRUserModel)));
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Update(KeyValueCollection<SRUserEntity.FiledType> setCollection, string whereStr, DataParameter[] whereParamCollection) 按条件更新
        public int Update(KeyValueCollection<SRUserEntity.FiledType> setCollection, string whereStr, DataParameter[] whereParamCollection)
        {
            // whereStr is URL-encoded as plain text, while setCollection and the parameters go as
            // JSON. A null whereStr ends up as the empty value "whereStr=", because UrlEncode
            // returns null and String.Format writes null as nothing.
            string para = String.Format("method=Update2&setCollection={0}&whereStr={1}&whereParamCollection={2}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(setCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Delete(int Id) 删除一条信息
        public int Delete(int Id)
        {
            // An int needs no URL encoding, so Id is written as its digits: 15 gives
            // "method=Delete&Id=15". The key is "Id" here but "id" in Get_Entity and IsExist, and
            // each spelling must match what the receiver reads.
            string para = String.Format("method=Delete&Id={0}", Id);
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Delete(KeyValueCollection<SRUserEntity.FiledType> whereCollection) 批量删除信息
        public int Delete(KeyValueCollection<SRUserEntity.FiledType> whereCollection)
        {
            // Selects Delete2, the where-collection variant; a null collection is sent as the JSON
            // text null.
            string para = String.Format("method=Delete2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Delete(string whereStr, params DataParameter[] whereParamCollection) 批量删除信息
        public int Delete(string whereStr, params DataParameter[] whereParamCollection)
        {
            // Called with no extra arguments, the params array is empty and serializes to "[]";
            // passing null explicitly sends "null" instead.
            string para = String.Format("method=Delete3&whereStr={0}&whereParamCollection={1}", HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_Entity(int id) 获取一条实体信息
        public SRUserEntity Get_Entity(int id)
        {
            string para = String.Format("method=Get_Entity&id={0}", id);
            // A JSON null reply yields a null entity rather than an exception, so callers see null
            // in that case.
            return JsonConvert.DeserializeObject<SRUserEntity>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_EntityCollection() 获取实体集合
        public List<SRUserEntity> Get_EntityCollection()
        {
            // The format string has no placeholders, so para is the bare literal, and the reply is
            // read as one JSON array.
            string para = String.Format("method=Get_EntityCollection");
            return JsonConvert.DeserializeObject<List<SRUserEntity>>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_Entity(KeyValueCollection<SRUserEntity.FiledType> whereCollection) 获取一条实体信息
        public SRUserEntity Get_Entity(KeyValueCollection<SRUserEntity.FiledType> whereCollection)
        {
            // Get_Entity2 filters by the serialized where collection instead of by an id.
            string para = String.Format("method=Get_Entity2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            return JsonConvert.DeserializeObject<SRUserEntity>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_Entity(string whereStr, params DataParameter[] whereParamCollection) 获取一条实体信息
        public SRUserEntity Get_Entity(string whereStr, params DataParameter[] whereParamCollection)
        {
            string para = String.Format("method=Get_Entity3&whereStr={0}&whereParamCollection={1}", HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            return JsonConvert.DeserializeObject<SRUserEntity>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_Entity(KeyValueCollection<SRUserEntity.FiledType> whereCollection, OrderCollection<SRUserEntity.FiledType> orderCollection) 获取一条实体信息
        public SRUserEntity Get_Entity(KeyValueCollection<SRUserEntity.FiledType> whereCollection, OrderCollection<SRUserEntity.FiledType> orderCollection)
        {
            // Both collections are turned into JSON and then URL-encoded, so an & or = inside
            // their values cannot split the query string.
            string para = String.Format("method=Get_Entity4&whereCollection={0}&orderCollection={1}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)), HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)));
            return JsonConvert.DeserializeObject<SRUserEntity>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_EntityCollection (OrderCollection<SRUserEntity.FiledType> orderCollection, string whereStr, params DataParameter[] whereParamCollection) 获取实体集合
        public List<SRUserEntity> Get_EntityCollection(OrderCollection<SRUserEntity.FiledType> orderCollection, string whereStr, params DataParameter[] whereParamCollection)
        {
            // Get_EntityCollection2 carries a sort order, a where string and its parameters; with
            // no parameters the array is sent as "[]".
            string para = String.Format("method=Get_EntityCollection2&orderCollection={0}&whereStr={1}&whereParamCollection={2}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            return JsonConvert.DeserializeObject<List<SRUserEntity>>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRUserEntity.FiledType> orderCollection, string whereStr, DataParameter[] whereParamCollection) 获取实体集合
        public List<SRUserEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRUserEntity.FiledType> orderCollection, string whereStr, DataParameter[] whereParamCollection)
        {
            // pageIndex and pageSize are written as bare numbers with no range check here, so
            // whether pages start at 0 or 1 is up to the receiver.
            string para = String.Format("method=Get_EntityCollection3&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}", pageIndex, pageSize, HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            // The paged reply is split at its last '|'. Part 0 is the JSON list and part 1 the total
            // count, so a reply without a '|' makes res[1] throw, and a '|' inside the JSON stays
            // in part 0.
            string[] res = System.Text.RegularExpressions.Regex.Split(_requestHelper.Request(this._Classname, para), @"\|(?=[^|]*$)");
            // For a reply such as "[...]|37", recordCount becomes 37 before the list is parsed. If
            // the count text is not an integer, Convert.ToInt32 throws and the caller's
            // recordCount keeps its old value.
            recordCount = Convert.ToInt32(res[1]);
            return JsonConvert.DeserializeObject<List<SRUserEntity>>(res[0]);
        }
        #endregion

        #region Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRUserEntity.FiledType> orderCollection, KeyValueCollection<SRUserEntity.FiledType> whereCollection) 获取实体集合
        public List<SRUserEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRUserEntity.FiledType> orderCollection, KeyValueCollection<SRUserEntity.FiledType> whereCollection)
        {
            string para = String.Format("method=Get_EntityCollection4&pageIndex={0}&pageSize={1}&orderCollection={2}&whereCollection={3}", pageIndex, pageSize, HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            // Get_EntityCollection4 replaces the where string and parameters with a where
            // collection, but expects the same list|count reply, split at the last '|'.
            string[] res = System.Text.RegularExpressions.Regex.Split(_requestHelper.Request(this._Classname, para), @"\|(?=[^|]*$)");
            recordCount = Convert.ToInt32(res[1]);
            return JsonConvert.DeserializeObject<List<SRUserEntity>>(res[0]);
        }
        #endregion

        #region IsExist (int id) 是否存在一条信息
        public bool IsExist(int id)
        {
            string para = String.Format("method=IsExist&id={0}", id);
            // The reply is read as a JSON boolean such as true, which is returned unchanged.
            return JsonConvert.DeserializeObject<bool>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region IsExist(KeyValueCollection<SRUserEntity.FiledType> whereCollection) 是否存在一条信息
        public bool IsExist(KeyValueCollection<SRUserEntity.FiledType> whereCollection)
        {
            string para = String.Format("method=IsExist2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            return JsonConvert.DeserializeObject<bool>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Math(FunType funType, SRUserEntity.FiledType column, KeyValueCollection<SRUserEntity.FiledType> whereCollection) 数学运算
        public object Math(FunType funType, SRUserEntity.FiledType column, KeyValueCollection<SRUserEntity.FiledType> whereCollection)
        {
            // funType and column are serialized but not URL-encoded, unlike the where collection,
            // so their JSON text goes into the query unchanged.
            string para = String.Format("method=Math&funType={0}&column={1}&whereCollection={2}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            // DeserializeObject<object> keeps whatever JSON type the reply has: "42" gives a boxed
            // long and "4.5" a double, so casting the result straight to int throws.
            return JsonConvert.DeserializeObject<object>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Math(FunType funType, SRUserEntity.FiledType column, string whereStr, params DataParameter[] whereParamCollection) 数学运算
        public object Math(FunType funType, SRUserEntity.FiledType column, string whereStr, params DataParameter[] whereParamCollection)
        {
            // Math2 is the where-string variant, and funType and column again go in as unencoded
            // JSON.
            string para = String.Format("method=Math2&funType={0}&column={1}&whereStr={2}&whereParamCollection={3}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            return JsonConvert.DeserializeObject<object>(_requestHelper.Request(this._Classname, para));
        }
        #endregion
    }
}
