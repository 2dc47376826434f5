/*
 * Gives callers typed create, read, update, delete, existence and aggregate operations on
 * SRSMS3_ReceivemessageEntity records without touching any store itself. Each method packs its
 * arguments into a form-encoded string whose method field names the operation, and hands that
 * string with the fixed class name to _requestHelper.Request. It then turns the returned text back
 * into the expected type with Json.NET. Entities, collections and parameter arrays travel as
 * URL-encoded JSON, while plain ints are written in as text. Only the two paged queries read a
 * reply of the form json|count and split it before deserializing; nothing in the class needs calls
 * in a particular order.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Newtonsoft.Json;



using ObdaTix.ORM;
namespace ObdaTix.ManageSystem.Library.Data.Base
{
	/// <summary>
	/// Overloads sharing a name are told apart in the request only by the suffix of the method
	/// value (Add versus Add2, Get_Entity up to Get_Entity4), so each overload's method value must
	/// stay distinct.
	/// </summary>
	public class SRSMS3_ReceivemessageBase
    {

        /// <summary>
        /// Passed unchanged as the first argument of every Request call; being internal, other code
        /// in the assembly could replace it, which would change where every method in this class
        /// sends its request.
        /// </summary>
        internal string _Classname;
        /// <summary>
        /// Made once in the constructor and reused by every method; no method checks it for null,
        /// so it must stay set.
        /// </summary>
        internal SRHttpRequestHelper _requestHelper;

		public SRSMS3_ReceivemessageBase()
		{
            _Classname = "SRSMS3_Receivemessage";
            _requestHelper = new SRHttpRequestHelper();
		}


		/// <summary>
		/// The entity is serialized to JSON and then URL-encoded, so characters such as '&amp;',
		/// '=' and spaces inside the JSON cannot split or break the form fields; the reply text is
		/// parsed as an int.
		/// </summary>
		public int  Add(SRSMS3_ReceivemessageEntity _SRSMS3_ReceivemessageModel)
		{ 
             string postData = string.Format("method=Add&_SRSMS3_ReceivemessageModel={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_ReceivemessageModel)));                    
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		/// <summary>
		/// The whole array goes as one JSON value under method=Add2, and the reply is discarded, so
		/// the caller gets no count or id back.
		/// </summary>
		public void  Add(SRSMS3_ReceivemessageEntity[] entityCollection)
		{ 
             string postData = string.Format("method=Add2&entityCollection={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(entityCollection)));                    
             _requestHelper.Request(_Classname,postData);

		}

		public int  Update(SRSMS3_ReceivemessageEntity _SRSMS3_ReceivemessageModel)
		{ 
             // A null entity is serialized as the JSON text null, so the request is still sent.
             string postData = string.Format("method=Update&_SRSMS3_ReceivemessageModel={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(_SRSMS3_ReceivemessageModel)));                    
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		public int  Update(KeyValueCollection<SRSMS3_ReceivemessageEntity.FiledType> setCollection,string whereStr,DataParameter[] whereParamCollection)
		{ 
             // setCollection and the parameter array go as JSON, but whereStr is only URL-encoded
             // and reaches the receiver as raw text; a null whereStr encodes to null and is
             // formatted as an empty value.
             string postData = string.Format("method=Update2&setCollection={0}&whereStr={1}&whereParamCollection={2}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(setCollection)),HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		public int  Delete(int Id)
		{ 
             // An int needs no encoding: Delete(7) sends the body method=Delete&Id=7.
             string postData = string.Format("method=Delete&Id={0}",Id);                    		  
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		public int  Delete(KeyValueCollection<SRSMS3_ReceivemessageEntity.FiledType> whereCollection)
		{ 
             string postData = string.Format("method=Delete2&whereCollection={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));                    
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		public int  Delete(string whereStr,params DataParameter[] whereParamCollection)
		{ 
             // Because the parameters are params, a call with none sends an empty array,
             // serialized as [].
             string postData = string.Format("method=Delete3&whereStr={0}&whereParamCollection={1}",HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             return JsonConvert.DeserializeObject<int>(_requestHelper.Request(_Classname,postData));

		}

		public SRSMS3_ReceivemessageEntity  Get_Entity(int id)
		{ 
             string postData = string.Format("method=Get_Entity&id={0}",id);                    		  
             // When the reply is the JSON literal null, Json.NET returns null here, so callers
             // must handle a missing record.
             return JsonConvert.DeserializeObject<SRSMS3_ReceivemessageEntity>(_requestHelper.Request(_Classname,postData));

		}

		public List<SRSMS3_ReceivemessageEntity> Get_EntityCollection()
		{ 
             // Sends only the method field, with no filter or order.
             string postData = string.Format("method=Get_EntityCollection");                    
             return JsonConvert.DeserializeObject<List<SRSMS3_ReceivemessageEntity>>(_requestHelper.Request(_Classname,postData));

		}

		public SRSMS3_ReceivemessageEntity  Get_Entity(KeyValueCollection<SRSMS3_ReceivemessageEntity.FiledType> whereCollection)
		{ 
             string postData = string.Format("method=Get_Entity2&whereCollection={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));                    
             return JsonConvert.DeserializeObject<SRSMS3_ReceivemessageEntity>(_requestHelper.Request(_Classname,postData));

		}

		public SRSMS3_ReceivemessageEntity  Get_Entity(string whereStr,params DataParameter[] whereParamCollection)
		{ 
             string postData = string.Format("method=Get_Entity3&whereStr={0}&whereParamCollection={1}",HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             return JsonConvert.DeserializeObject<SRSMS3_ReceivemessageEntity>(_requestHelper.Request(_Classname,postData));

		}

		public SRSMS3_ReceivemessageEntity  Get_Entity(KeyValueCollection<SRSMS3_ReceivemessageEntity.FiledType> whereCollection,OrderCollection<SRSMS3_ReceivemessageEntity.FiledType> orderCollection)
		{ 
             // The where and order collections are serialized separately and sent as two fields.
             string postData = string.Format("method=Get_Entity4&whereCollection={0}&orderCollection={1}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)),HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)));                    
             return JsonConvert.DeserializeObject<SRSMS3_ReceivemessageEntity>(_requestHelper.Request(_Classname,postData));

		}

		public List<SRSMS3_ReceivemessageEntity> Get_EntityCollection(OrderCollection<SRSMS3_ReceivemessageEntity.FiledType> orderCollection,string whereStr,params DataParameter[] whereParamCollection)
		{ 
             string postData = string.Format("method=Get_EntityCollection2&orderCollection={0}&whereStr={1}&whereParamCollection={2}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)),HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             // Unlike the paged overloads, the reply here is parsed as a plain JSON array with no
             // count suffix.
             return JsonConvert.DeserializeObject<List<SRSMS3_ReceivemessageEntity>>(_requestHelper.Request(_Classname,postData));

		}

		/// <summary>
		/// Paged query. The reply is not pure JSON but "json|count": the text before the last '|'
		/// is the page and the text after it the total number of matching records, written to
		/// recordCount.
		/// </summary>
		public List<SRSMS3_ReceivemessageEntity> Get_EntityCollection(int pageIndex,int pageSize,ref int recordCount,OrderCollection<SRSMS3_ReceivemessageEntity.FiledType> orderCollection,string whereStr,DataParameter[] whereParamCollection)
		{ 
             // pageIndex and pageSize are written unencoded and unchecked: pageIndex 2 with
             // pageSize 20 gives pageIndex=2&pageSize=20.
             string postData = string.Format("method=Get_EntityCollection3&pageIndex={0}&pageSize={1}&orderCollection={2}&whereStr={3}&whereParamCollection={4}",pageIndex,pageSize,HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)),HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             string tmp = _requestHelper.Request(_Classname,postData);
             // Splits at the last '|', so a '|' inside the JSON text stays in the first part; for
             // "[{...}]|42" the parts are "[{...}]" and "42".
             string[] tmpSpliter = System.Text.RegularExpressions.Regex.Split(tmp, @"\|(?=[^|]*$)");
             // If the reply has no '|', Split returns one element and tmpSpliter[1] throws
             // IndexOutOfRangeException; non-numeric text after the '|' makes Convert.ToInt32
             // throw FormatException. recordCount is written before the page is parsed, so a JSON
             // error on the next line still leaves the new count in the caller's variable.
             recordCount = Convert.ToInt32(tmpSpliter[1]);
             return JsonConvert.DeserializeObject<List<SRSMS3_ReceivemessageEntity>>(tmpSpliter[0]);

		}

		public List<SRSMS3_ReceivemessageEntity> Get_EntityCollection(int pageIndex,int pageSize,ref int recordCount,OrderCollection<SRSMS3_ReceivemessageEntity.FiledType> orderCollection,KeyValueCollection<SRSMS3_ReceivemessageEntity.FiledType> whereCollection)
		{ 
             // Same json|count reply as the string-filtered paged overload; only the condition
             // travels as a serialized collection instead of text and parameters.
             string postData = string.Format("method=Get_EntityCollection4&pageIndex={0}&pageSize={1}&orderCollection={2}&whereCollection={3}",pageIndex,pageSize,HttpUtility.UrlEncode(JsonConvert.SerializeObject(orderCollection)),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));                    
             string tmp = _requestHelper.Request(_Classname,postData);
             string[] tmpSpliter = System.Text.RegularExpressions.Regex.Split(tmp, @"\|(?=[^|]*$)");
             recordCount = Convert.ToInt32(tmpSpliter[1]);
             return JsonConvert.DeserializeObject<List<SRSMS3_ReceivemessageEntity>>(tmpSpliter[0]);

		}

		public bool  IsExist(int id)
		{ 
             string postData = string.Format("method=IsExist&id={0}",id);                    
             // The reply text is parsed as a JSON boolean.
             return JsonConvert.DeserializeObject<bool>(_requestHelper.Request(_Classname,postData));

		}

		public bool  IsExist(KeyValueCollection<SRSMS3_ReceivemessageEntity.FiledType> whereCollection)
		{ 
             string postData = string.Format("method=IsExist2&whereCollection={0}",HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));                    
             return JsonConvert.DeserializeObject<bool>(_requestHelper.Request(_Classname,postData));

		}

		public object  Math(FunType funType,SRSMS3_ReceivemessageEntity.FiledType column,KeyValueCollection<SRSMS3_ReceivemessageEntity.FiledType> whereCollection)
		{ 
             // funType and column are serialized to JSON but, unlike the where collection, are not
             // URL-encoded before being placed in the body.
             string postData = string.Format("method=Math&funType={0}&column={1}&whereCollection={2}",JsonConvert.SerializeObject(funType),JsonConvert.SerializeObject(column),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereCollection)));                    
             // The reply is returned as object: Json.NET yields a boxed long or double for a
             // number, a string for text, and a JObject or JArray for structures, so callers must
             // convert the value themselves.
             return JsonConvert.DeserializeObject<object>(_requestHelper.Request(_Classname,postData));

		}

		public object  Math(FunType funType,SRSMS3_ReceivemessageEntity.FiledType column,string whereStr,params DataParameter[] whereParamCollection)
		{ 
             string postData = string.Format("method=Math2&funType={0}&column={1}&whereStr={2}&whereParamCollection={3}",JsonConvert.SerializeObject(funType),JsonConvert.SerializeObject(column),HttpUtility.UrlEncode(whereStr),HttpUtility.UrlEncode(JsonConvert.SerializeObject(whereParamCollection)));                    
             // Text-condition counterpart of the collection-based Math, with the same untyped
             // result.
             return JsonConvert.DeserializeObject<object>(_requestHelper.Request(_Classname,postData));

		}

	}//end class SRSMS3_ReceivemessageBase
	 
}//end namespace
