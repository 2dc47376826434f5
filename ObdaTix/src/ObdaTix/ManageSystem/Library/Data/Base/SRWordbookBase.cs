/*
 * Passes every add, update, delete, lookup, existence test and aggregate for SRWordbook entities
 * to SRHttpRequestHelper.Request as a single parameter string. The string starts with method= and
 * a name such as Get_Entity3, whose number tells overloads apart. It follows with the arguments:
 * ints as digits, collections and entities as JSON, and where strings as text, all URL-encoded
 * except the ints and Math's funType and column. The reply is JSON-deserialized into the declared
 * type. The paged lookups first cut a record count off the reply's end, and the batch Add discards
 * the reply.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Web;
using ObdaTix.ORM;

namespace ObdaTix.ManageSystem.Library.Data.Base
{
    public class SRWordbookBase
    {
        /// <summary>
        /// Fixed to "SRWordbook" in the constructor and sent as the first argument of each Request
        /// call, so every method of this class targets the same name.
        /// </summary>
        internal string _Classname;
        /// <summary>
        /// Shared by all methods of the instance, each of which makes one Request call and parses
        /// only that call's reply.
        /// </summary>
        internal SRHttpRequestHelper _requestHelper;

        #region 构造函数
        public SRWordbookBase()
        {
            this._Classname = "SRWordbook";
            this._requestHelper = new SRHttpRequestHelper();
        }
        #endregion

        #region Add(SRWordbookEntity _SRWordbookModel) 添加一条信息
        public int Add(SRWordbookEntity _SRWordbookModel)
        {
            // The model is sent under the key _SRWordbookModel as URL-encoded JSON. A reply of "1"
            // returns 1, and a reply that is not a JSON number cannot become an int and throws.
            string para = String.Format("method=Add&_SRWordbookModel={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRWordbookModel)));
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Add(SRWordbookEntity[] entityCollection) 批量添加信息
        public void Add(SRWordbookEntity[] entityCollection)
        {
            string para = String.Format("method=Add2&entityCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(entityCollection)));
            // The Add2 reply is fetched but dropped, so a caller learns nothing about how many
            // entities were stored; a null array goes out as the JSON text null.
            _requestHelper.Request(this._Classname, para);
        }
        #endregion

        #region Update(SRWordbookEntity _SRWordbookModel) 修改一条信息
        public int Update(SRWordbookEntity _SRWordbookModel)
        {
            // Mirrors Add with method=Update; the returned int is taken directly from the reply
            // text.
            string para = String.Format("method=Update&_SRWordbookModel={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRWordbookModel)));
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Update(KeyValueCollection<SRWordbookEntity.FiledType> setCollection, string whereStr, DataParameter[] whereParamCollection) 按条件更新
        public int Update(KeyValueCollection<SRWordbookEntity.FiledType> setCollection, string whereStr, DataParameter[] whereParamCollection)
        {
            // Only whereStr is sent as raw text (URL-encoded), the other two arguments as JSON. A
            // null whereStr yields "whereStr=" because UrlEncode returns null and String.Format
            // writes it as empty.
            string para = String.Format("method=Update2&setCollection={0}&whereStr={1}&whereParamCollection={2}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(setCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Delete(int Id) 删除一条信息
        public int Delete(int Id)
        {
            // Id is formatted as digits with no encoding, e.g. 8 gives "method=Delete&Id=8". The
            // key is spelled "Id" here and "id" in Get_Entity and IsExist, and the receiver must
            // read each spelling as written.
            string para = String.Format("method=Delete&Id={0}", Id);
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Delete(KeyValueCollection<SRWordbookEntity.FiledType> whereCollection) 批量删除信息
        public int Delete(KeyValueCollection<SRWordbookEntity.FiledType> whereCollection)
        {
            // Delete2 takes the filter as a serialized collection; passing null sends the JSON
            // text null.
            string para = String.Format("method=Delete2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Delete(string whereStr, params DataParameter[] whereParamCollection) 批量删除信息
        public int Delete(string whereStr, params DataParameter[] whereParamCollection)
        {
            // With no parameters the params array is empty and goes as "[]", while an explicit
            // null argument goes as "null".
            string para = String.Format("method=Delete3&whereStr={0}&whereParamCollection={1}", HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            return JsonConvert.DeserializeObject<int>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_Entity(int id) 获取一条实体信息
        public SRWordbookEntity Get_Entity(int id)
        {
            string para = String.Format("method=Get_Entity&id={0}", id);
            // When the reply is the JSON literal null, the result is null and no exception is
            // raised.
            return JsonConvert.DeserializeObject<SRWordbookEntity>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_EntityCollection() 获取实体集合
        public List<SRWordbookEntity> Get_EntityCollection()
        {
            string para = String.Format("method=Get_EntityCollection");
            // No placeholders appear in the format string, so para is just the literal text, and
            // the whole reply is parsed as one JSON array of entities.
            return JsonConvert.DeserializeObject<List<SRWordbookEntity>>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_Entity(KeyValueCollection<SRWordbookEntity.FiledType> whereCollection) 获取一条实体信息
        public SRWordbookEntity Get_Entity(KeyValueCollection<SRWordbookEntity.FiledType> whereCollection)
        {
            // Get_Entity2 matches by where collection rather than by id, with the same null-reply
            // behaviour as Get_Entity.
            string para = String.Format("method=Get_Entity2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            return JsonConvert.DeserializeObject<SRWordbookEntity>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_Entity(string whereStr, params DataParameter[] whereParamCollection) 获取一条实体信息
        public SRWordbookEntity Get_Entity(string whereStr, params DataParameter[] whereParamCollection)
        {
            string para = String.Format("method=Get_Entity3&whereStr={0}&whereParamCollection={1}", HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            // Get_Entity3 sends a where string plus its parameter array, both URL-encoded, and
            // returns one entity or null.
            return JsonConvert.DeserializeObject<SRWordbookEntity>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_Entity(KeyValueCollection<SRWordbookEntity.FiledType> whereCollection, OrderCollection<SRWordbookEntity.FiledType> orderCollection) 获取一条实体信息
        public SRWordbookEntity Get_Entity(KeyValueCollection<SRWordbookEntity.FiledType> whereCollection, OrderCollection<SRWordbookEntity.FiledType> orderCollection)
        {
            // URL-encoding the JSON of both collections keeps any & or = in their values from
            // breaking the key=value pairs.
            string para = String.Format("method=Get_Entity4&whereCollection={0}&orderCollection={1}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)), HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)));
            return JsonConvert.DeserializeObject<SRWordbookEntity>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_EntityCollection (OrderCollection<SRWordbookEntity.FiledType> orderCollection, string whereStr, params DataParameter[] whereParamCollection) 获取实体集合
        public List<SRWordbookEntity> Get_EntityCollection(OrderCollection<SRWordbookEntity.FiledType> orderCollection, string whereStr, params DataParameter[] whereParamCollection)
        {
            // Get_EntityCollection2 returns the reply's JSON array as a list; an empty params
            // array is still sent, as "[]".
            string para = String.Format("method=Get_EntityCollection2&orderCollection={0}&whereStr={1}&whereParamCollection={2}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            return JsonConvert.DeserializeObject<List<SRWordbookEntity>>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRWordbookEntity.FiledType> orderCollection, string whereStr, DataParameter[] whereParamCollection) 获取实体集合
        public List<SRWordbookEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRWordbookEntity.FiledType> orderCollection, string whereStr, DataParameter[] whereParamCollection)
        {
            // pageIndex and pageSize are inserted as plain numbers and are not validated here, so
            // paging limits and the first page number depend on the receiver.
            string para = String.Format("method=Get_EntityCollection3&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}", pageIndex, pageSize, HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            // The reply is split at its last '|'. The first part is the JSON list and the second the
            // total count, so a reply with no '|' throws at res[1], and a '|' inside the JSON stays
            // in the first part.
            string[] res = System.Text.RegularExpressions.Regex.Split(_requestHelper.Request(this._Classname, para), @"\|(?=[^|]*$)");
            // With a reply of "[...]|120", recordCount is set to 120 before the list is parsed.
            // Non-numeric count text makes Convert.ToInt32 throw, leaving the caller's recordCount
            // unchanged.
            recordCount = Convert.ToInt32(res[1]);
            return JsonConvert.DeserializeObject<List<SRWordbookEntity>>(res[0]);
        }
        #endregion

        #region Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRWordbookEntity.FiledType> orderCollection, KeyValueCollection<SRWordbookEntity.FiledType> whereCollection) 获取实体集合
        public List<SRWordbookEntity> Get_EntityCollection(int pageIndex, int pageSize, ref int recordCount, OrderCollection<SRWordbookEntity.FiledType> orderCollection, KeyValueCollection<SRWordbookEntity.FiledType> whereCollection)
        {
            string para = String.Format("method=Get_EntityCollection4&pageIndex={0}&pageSize={1}&orderCollection={2}&whereCollection={3}", pageIndex, pageSize, HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            string[] res = System.Text.RegularExpressions.Regex.Split(_requestHelper.Request(this._Classname, para), @"\|(?=[^|]*$)");
            // Like the previous overload but filtered by a where collection, and the reply has the
            // same list|count form: a reply ending "|0" sets recordCount to 0.
            recordCount = Convert.ToInt32(res[1]);
            return JsonConvert.DeserializeObject<List<SRWordbookEntity>>(res[0]);
        }
        #endregion

        #region IsExist (int id) 是否存在一条信息
        public bool IsExist(int id)
        {
            string para = String.Format("method=IsExist&id={0}", id);
            // The reply is deserialized as a JSON boolean, e.g. false, and returned as is.
            return JsonConvert.DeserializeObject<bool>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region IsExist(KeyValueCollection<SRWordbookEntity.FiledType> whereCollection) 是否存在一条信息
        public bool IsExist(KeyValueCollection<SRWordbookEntity.FiledType> whereCollection)
        {
            // IsExist2 tests existence by a serialized where collection instead of an id.
            string para = String.Format("method=IsExist2&whereCollection={0}", HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            return JsonConvert.DeserializeObject<bool>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Math(FunType funType, SRWordbookEntity.FiledType column, KeyValueCollection<SRWordbookEntity.FiledType> whereCollection) 数学运算
        public object Math(FunType funType, SRWordbookEntity.FiledType column, KeyValueCollection<SRWordbookEntity.FiledType> whereCollection)
        {
            // Unlike whereCollection, funType and column are serialized without URL-encoding, so
            // their JSON text is placed into the query directly.
            string para = String.Format("method=Math&funType={0}&column={1}&whereCollection={2}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));
            // Because the target type is object, a reply "42" comes back as a boxed long and "4.5"
            // as a double, so a direct cast to int throws.
            return JsonConvert.DeserializeObject<object>(_requestHelper.Request(this._Classname, para));
        }
        #endregion

        #region Math(FunType funType, SRWordbookEntity.FiledType column, string whereStr, params DataParameter[] whereParamCollection) 数学运算
        public object Math(FunType funType, SRWordbookEntity.FiledType column, string whereStr, params DataParameter[] whereParamCollection)
        {
            // Math2 takes a where string and parameters in place of a collection, and still sends
            // funType and column unencoded.
            string para = String.Format("method=Math2&funType={0}&column={1}&whereStr={2}&whereParamCollection={3}", JsonConvert.SerializeObject(funType), JsonConvert.SerializeObject(column), HttpUtility.UrlEncode(whereStr), HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));
            // The reply is returned as the untyped value DeserializeObject<object> produces, as in
            // Math.
            return JsonConvert.DeserializeObject<object>(_requestHelper.Request(this._Classname, para));
        }
        #endregion
    }
}
