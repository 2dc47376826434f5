/*
 * Wraps record operations on SRSMS3_RelgroupaddressbookEntity in typed methods that forward the
 * actual work through a request helper. Every call builds a body string beginning with
 * method=Name, with one field per argument. That body goes to _requestHelper.Request together with
 * the constant class name, and Json.NET reads the string that comes back as the method's return
 * type. Arguments that are objects or arrays are JSON-serialized and then URL-encoded, while ints
 * are formatted directly. The paged list queries differ in expecting the page and a total count
 * joined by a final '|', and they return that count through a ref parameter.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Newtonsoft.Json;



using ObdaTix.ORM;
namespace ObdaTix.ManageSystem.Library.Data.Base
{
	/// <summary>
	/// The numbered method values (Update2, Delete3, Get_EntityCollection4 and so on) are the only
	/// thing in the request that separates same-named overloads, so each one must keep its own
	/// value.
	/// </summary>
	public class SRSMS3_RelgroupaddressbookBase
    {

        /// <summary>
        /// Fixed in the constructor and sent as the first argument of each Request call; nothing
        /// resets it afterwards.
        /// </summary>
        internal string _Classname;
        /// <summary>
        /// One helper per instance, shared by all methods and never null-checked before use.
        /// </summary>
        internal SRHttpRequestHelper _requestHelper;

		public SRSMS3_RelgroupaddressbookBase()
		{
            _Classname = "SRSMS3_Relgroupaddressbook";
            _requestHelper = new SRHttpRequestHelper();
		}


		public int  Add(SRSMS3_RelgroupaddressbookEntity _SRSMS3_RelgroupaddressbookModel)
		{ 
             // URL-encoding the JSON keeps characters such as '&', '=' and '+' in entity fields
             // from being read as form syntax; the reply is read as an int.
             string postData = string.Format("method=Add&_SRSMS3_RelgroupaddressbookModel={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_RelgroupaddressbookModel)));                    
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		public void  Add(SRSMS3_RelgroupaddressbookEntity[] entityCollection)
		{ 
             // Sends the array as a single JSON value and ignores whatever Request returns, so
             // failures show only if Request itself throws.
             string postData = string.Format("method=Add2&entityCollection={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(entityCollection)));                    
             _requestHelper.Request(_Classname,postData);

		}

		public int  Update(SRSMS3_RelgroupaddressbookEntity _SRSMS3_RelgroupaddressbookModel)
		{ 
             // Same body shape as the single-entity Add, but the method value is Update.
             string postData = string.Format("method=Update&_SRSMS3_RelgroupaddressbookModel={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_RelgroupaddressbookModel)));                    
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		public int  Update(KeyValueCollection<SRSMS3_RelgroupaddressbookEntity.FiledType> setCollection,string whereStr,DataParameter[] whereParamCollection)
		{ 
             // The set values and the parameter array are JSON, while whereStr is sent as
             // URL-encoded text; a null whereStr becomes an empty field.
             string postData = string.Format("method=Update2&setCollection={0}&whereStr={1}&whereParamCollection={2}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(setCollection)),HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		public int  Delete(int Id)
		{ 
             // Formatting the int directly is enough, for example Delete(15) sends
             // method=Delete&Id=15.
             string postData = string.Format("method=Delete&Id={0}",Id);                    		  
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		public int  Delete(KeyValueCollection<SRSMS3_RelgroupaddressbookEntity.FiledType> whereCollection)
		{ 
             string postData = string.Format("method=Delete2&whereCollection={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));                    
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		public int  Delete(string whereStr,params DataParameter[] whereParamCollection)
		{ 
             // With no parameters given, params supplies an empty array, which is sent as the JSON
             // [].
             string postData = string.Format("method=Delete3&whereStr={0}&whereParamCollection={1}",HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		public SRSMS3_RelgroupaddressbookEntity  Get_Entity(int id)
		{ 
             string postData = string.Format("method=Get_Entity&id={0}",id);                    		  
             // A JSON null reply gives a null entity, so a missing id does not throw here.
             return JsonConvert.DeserializeObject<SRSMS3_RelgroupaddressbookEntity>(_requestHelper.Request(_Classname,postData));

		}

		public List<SRSMS3_RelgroupaddressbookEntity> Get_EntityCollection()
		{ 
             string postData = string.Format("method=Get_EntityCollection");                    
             // Unfiltered and unordered: the body holds only the method field.
             return JsonConvert.DeserializeObject<List<SRSMS3_RelgroupaddressbookEntity>>(_requestHelper.Request(_Classname,postData));

		}

		public SRSMS3_RelgroupaddressbookEntity  Get_Entity(KeyValueCollection<SRSMS3_RelgroupaddressbookEntity.FiledType> whereCollection)
		{ 
             string postData = string.Format("method=Get_Entity2&whereCollection={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));                    
             return JsonConvert.DeserializeObject<SRSMS3_RelgroupaddressbookEntity>(_requestHelper.Request(_Classname,postData));

		}

		public SRSMS3_RelgroupaddressbookEntity  Get_Entity(string whereStr,params DataParameter[] whereParamCollection)
		{ 
             string postData = string.Format("method=Get_Entity3&whereStr={0}&whereParamCollection={1}",HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             return JsonConvert.DeserializeObject<SRSMS3_RelgroupaddressbookEntity>(_requestHelper.Request(_Classname,postData));

		}

		public SRSMS3_RelgroupaddressbookEntity  Get_Entity(KeyValueCollection<SRSMS3_RelgroupaddressbookEntity.FiledType> whereCollection,OrderCollection<SRSMS3_RelgroupaddressbookEntity.FiledType> orderCollection)
		{ 
             // The where and order collections travel as two separately serialized fields.
             string postData = string.Format("method=Get_Entity4&whereCollection={0}&orderCollection={1}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)),HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)));                    
             return JsonConvert.DeserializeObject<SRSMS3_RelgroupaddressbookEntity>(_requestHelper.Request(_Classname,postData));

		}

		public List<SRSMS3_RelgroupaddressbookEntity> Get_EntityCollection(OrderCollection<SRSMS3_RelgroupaddressbookEntity.FiledType> orderCollection,string whereStr,params DataParameter[] whereParamCollection)
		{ 
             string postData = string.Format("method=Get_EntityCollection2&orderCollection={0}&whereStr={1}&whereParamCollection={2}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)),HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             // The reply is a bare JSON array; no count is split off in this overload.
             return JsonConvert.DeserializeObject<List<SRSMS3_RelgroupaddressbookEntity>>(_requestHelper.Request(_Classname,postData));

		}

		public List<SRSMS3_RelgroupaddressbookEntity> Get_EntityCollection(int pageIndex,int pageSize,ref int recordCount,OrderCollection<SRSMS3_RelgroupaddressbookEntity.FiledType> orderCollection,string whereStr,DataParameter[] whereParamCollection)
		{ 
             // The page numbers are written as plain integers with no range check, so pageIndex 1
             // and pageSize 50 give pageIndex=1&pageSize=50.
             string postData = string.Format("method=Get_EntityCollection3&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}",pageIndex,pageSize,HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)),HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             string tmp = _requestHelper.Request(_Classname,postData);
             // Only the last '|' splits the reply, so the JSON part may contain that character.
             string[] tmpSpliter = System.Text.RegularExpressions.Regex.Split(tmp, @"\|(?=[^|]*$)");
             // For a reply "[]|0", recordCount becomes 0 and an empty list is returned; a reply
             // with no '|' at all leaves only one array element, and indexing [1] throws
             // IndexOutOfRangeException.
             recordCount = Convert.ToInt32(tmpSpliter[1]);
             return JsonConvert.DeserializeObject<List<SRSMS3_RelgroupaddressbookEntity>>(tmpSpliter[0]);

		}

		public List<SRSMS3_RelgroupaddressbookEntity> Get_EntityCollection(int pageIndex,int pageSize,ref int recordCount,OrderCollection<SRSMS3_RelgroupaddressbookEntity.FiledType> orderCollection,KeyValueCollection<SRSMS3_RelgroupaddressbookEntity.FiledType> whereCollection)
		{ 
             string postData = string.Format("method=Get_EntityCollection4&pageIndex={0}&pageSize={1}&orderCollection={2}&whereCollection={3}",pageIndex,pageSize,HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));                    
             // Reads the same json|count reply as the previous overload; only the condition is
             // sent as a serialized collection.
             string tmp = _requestHelper.Request(_Classname,postData);
             string[] tmpSpliter = System.Text.RegularExpressions.Regex.Split(tmp, @"\|(?=[^|]*$)");
             // The count is assigned before the JSON is parsed, so if deserializing the page
             // throws, the caller's recordCount is already updated.
             recordCount = Convert.ToInt32(tmpSpliter[1]);
             return JsonConvert.DeserializeObject<List<SRSMS3_RelgroupaddressbookEntity>>(tmpSpliter[0]);

		}

		public bool  IsExist(int id)
		{ 
             string postData = string.Format("method=IsExist&id={0}",id);                    
             // The reply text is read as a JSON boolean.
             return JsonConvert.DeserializeObject<bool>(_requestHelper.Request(_Classname,postData));

		}

		public bool  IsExist(KeyValueCollection<SRSMS3_RelgroupaddressbookEntity.FiledType> whereCollection)
		{ 
             string postData = string.Format("method=IsExist2&whereCollection={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));                    
             return JsonConvert.DeserializeObject<bool>(_requestHelper.Request(_Classname,postData));

		}

		public object  Math(FunType funType,SRSMS3_RelgroupaddressbookEntity.FiledType column,KeyValueCollection<SRSMS3_RelgroupaddressbookEntity.FiledType> whereCollection)
		{ 
             // funType and column are JSON-serialized but placed in the body without URL-encoding,
             // unlike the where collection.
             string postData = string.Format("method=Math&funType={0}&column={1}&whereCollection={2}",JsonConvert.SerializeObject(funType),JsonConvert.SerializeObject(column),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));                    
             // The aggregate comes back untyped: Json.NET gives a boxed long or double for a
             // number and a JObject or JArray for structured replies, so callers must cast or
             // convert it.
             return JsonConvert.DeserializeObject<object>(_requestHelper.Request(_Classname,postData));

		}

		public object  Math(FunType funType,SRSMS3_RelgroupaddressbookEntity.FiledType column,string whereStr,params DataParameter[] whereParamCollection)
		{ 
             string postData = string.Format("method=Math2&funType={0}&column={1}&whereStr={2}&whereParamCollection={3}",JsonConvert.SerializeObject(funType),JsonConvert.SerializeObject(column),HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             // Same untyped result as the collection-based Math, with the condition given as text
             // plus parameters.
             return JsonConvert.DeserializeObject<object>(_requestHelper.Request(_Classname,postData));

		}

	}//end class SRSMS3_RelgroupaddressbookBase
	 
}//end namespace
