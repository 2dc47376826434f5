// Stand-in for the SMS data service that the library's table proxies post to
// (http://{IP}/Ashx/{Table}.ashx, form body "method=...&..."). The real service is not part of
// this code. This small replacement keeps the rows in a SQLite database: one table per entity
// class of ObdaTix/src/*Entity.cs, its columns the entity's public properties, Id the
// auto-increment key. Replies are JSON, "json|count" for the paged lists, "Error:<message>" on a
// failure. Send stores the message row (there is no SMS gateway here).
// Usage: dotnet run --project stubs/DataService -- <port> <database file>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ObdaTix.ORM;

class Table
{
    public string Name;
    public Type Entity;
    public Type FiledType;
    public PropertyInfo[] Columns;
    public PropertyInfo[] Data => Columns.Where(c => c.Name != "Id").ToArray();
}

static class Program
{
    static SqliteConnection db;
    static Dictionary<string, Table> tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);

    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 18739;
        string file = args.Length > 1 ? args[1] : "dataservice.db";
        db = new SqliteConnection("Data Source=" + file);
        db.Open();
        foreach (Type t in typeof(Program).Assembly.GetTypes().Where(t => t.Name.EndsWith("Entity") && t.GetNestedType("FiledType") != null))
        {
            var table = new Table
            {
                Name = t.Name.Substring(0, t.Name.Length - "Entity".Length),
                Entity = t,
                FiledType = t.GetNestedType("FiledType"),
                Columns = t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite).ToArray()
            };
            tables[table.Name] = table;
            string cols = string.Join(",", table.Data.Select(c => c.Name + " " + SqlType(c.PropertyType)));
            Execute("CREATE TABLE IF NOT EXISTS " + table.Name + " (Id INTEGER PRIMARY KEY AUTOINCREMENT," + cols + ")");
        }
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("data service stand-in on 127.0.0.1:" + port + ", database " + file);
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            string reply;
            try
            {
                string body = new StreamReader(ctx.Request.InputStream, Encoding.Latin1).ReadToEnd();
                var form = new Dictionary<string, string>();
                foreach (string pair in body.Split('&'))
                {
                    int i = pair.IndexOf('=');
                    if (i > 0) form[pair.Substring(0, i)] = Uri.UnescapeDataString(pair.Substring(i + 1).Replace('+', ' '));
                }
                string name = Path.GetFileNameWithoutExtension(ctx.Request.Url.AbsolutePath);
                if (!tables.TryGetValue(name, out Table table)) throw new Exception("no table " + name);
                reply = Handle(table, form);
            }
            catch (Exception ex)
            {
                reply = "Error:" + ex.Message;
            }
            byte[] bytes = new UTF8Encoding(false).GetBytes(reply);
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    static string SqlType(Type t) =>
        t == typeof(int) || t == typeof(long) || t == typeof(bool) ? "INTEGER" :
        t == typeof(decimal) || t == typeof(double) || t == typeof(float) ? "REAL" : "TEXT";

    static string Handle(Table t, Dictionary<string, string> f)
    {
        string Get(string key) => f.TryGetValue(key, out string v) ? v : null;
        string model = Get("_" + t.Name + "Model");
        string where = Get("whereStr");
        var pars = Get("whereParamCollection") == null ? null : JsonConvert.DeserializeObject<DataParameter[]>(Get("whereParamCollection"));
        switch (Get("method"))
        {
            case "Add":
            case "Send":
                return Insert(t, JsonConvert.DeserializeObject(model, t.Entity)).ToString();
            case "Add2":
                foreach (object e in (System.Collections.IEnumerable)JsonConvert.DeserializeObject(Get("entityCollection"), t.Entity.MakeArrayType()))
                    Insert(t, e);
                return "0";
            case "Update":
                {
                    object e = JsonConvert.DeserializeObject(model, t.Entity);
                    var cmd = Command("UPDATE " + t.Name + " SET " + string.Join(",", t.Data.Select(c => c.Name + "=@" + c.Name)) + " WHERE Id=@Id");
                    foreach (PropertyInfo c in t.Columns) Bind(cmd, c.Name, c.GetValue(e));
                    return cmd.ExecuteNonQuery().ToString();
                }
            case "Update2":
                {
                    var sets = JArray.Parse(Get("setCollection"));
                    var cmd = Command("");
                    var parts = new List<string>();
                    for (int i = 0; i < sets.Count; i++)
                    {
                        parts.Add(Column(t, sets[i]["Field"]) + "=@set" + i);
                        Bind(cmd, "set" + i, sets[i]["Value"].ToObject<object>());
                    }
                    cmd.CommandText = "UPDATE " + t.Name + " SET " + string.Join(",", parts) + WhereStr(cmd, where, pars);
                    return cmd.ExecuteNonQuery().ToString();
                }
            case "Delete":
                return NonQuery("DELETE FROM " + t.Name, t, null, null, Get("Id"));
            case "Delete2":
                return NonQuery("DELETE FROM " + t.Name, t, Get("whereCollection"), null, null);
            case "Delete3":
                return NonQuery("DELETE FROM " + t.Name, t, null, (where, pars), null);
            case "Get_Entity":
                return JsonConvert.SerializeObject(Select(t, "*", null, null, null, Get("id"), null).FirstOrDefault());
            case "Get_Entity2":
                return JsonConvert.SerializeObject(Select(t, "*", Get("whereCollection"), null, null, null, null).FirstOrDefault());
            case "Get_Entity3":
                return JsonConvert.SerializeObject(Select(t, "*", null, (where, pars), null, null, null).FirstOrDefault());
            case "Get_Entity4":
                return JsonConvert.SerializeObject(Select(t, "*", Get("whereCollection"), null, Get("orderCollection"), null, null).FirstOrDefault());
            case "Get_EntityCollection":
                return Rows(Select(t, "*", null, null, null, null, null));
            case "Get_EntityCollection2":
                return Rows(Select(t, "*", null, (where, pars), Get("orderCollection"), null, null));
            case "Get_EntityCollectionC1":
                {
                    string[] fields = Get("strFields").Split(',').Select(s => s.Trim()).ToArray();
                    foreach (string s in fields)
                        if (!t.Columns.Any(c => c.Name.Equals(s, StringComparison.OrdinalIgnoreCase))) throw new Exception("no column " + s);
                    return Rows(Select(t, string.Join(",", fields), null, (where, pars), Get("orderCollection"), null, null));
                }
            case "Get_EntityCollection3":
            case "Get_EntityCollectionNoNumbers":
            case "Get_EntityCollection4":
                {
                    string kv = Get("method") == "Get_EntityCollection4" ? Get("whereCollection") : null;
                    var w = kv == null ? (where, pars) : ((string, DataParameter[])?)null;
                    int size = int.Parse(Get("pageSize"));
                    int start = (Math.Max(int.Parse(Get("pageIndex")), 1) - 1) * size;
                    var page = Select(t, "*", kv, w, Get("orderCollection"), null, " LIMIT " + size + " OFFSET " + start);
                    var all = Select(t, "COUNT(*)", kv, w, null, null, null, true);
                    return Rows(page) + "|" + all[0];
                }
            case "IsExist":
                return (Select(t, "*", null, null, null, Get("id"), null).Count > 0) ? "true" : "false";
            case "IsExist2":
                return (Select(t, "*", Get("whereCollection"), null, null, null, null).Count > 0) ? "true" : "false";
            case "Math":
            case "Math2":
                {
                    var fun = (FunType)int.Parse(Get("funType"));
                    string col = Column(t, JToken.Parse(Get("column")));
                    var res = Get("method") == "Math"
                        ? Select(t, fun.ToString().ToUpper() + "(" + col + ")", Get("whereCollection"), null, null, null, null, true)
                        : Select(t, fun.ToString().ToUpper() + "(" + col + ")", null, (where, pars), null, null, null, true);
                    return JsonConvert.SerializeObject(res[0] is DBNull ? null : res[0]);
                }
        }
        throw new Exception("unknown method " + Get("method"));
    }

    /// <summary>A list reply; no rows give null, which the callers check for.</summary>
    static string Rows(List<object> rows) => rows.Count == 0 ? "null" : JsonConvert.SerializeObject(rows);

    static int Insert(Table t, object e)
    {
        var cmd = Command("INSERT INTO " + t.Name + " (" + string.Join(",", t.Data.Select(c => c.Name)) + ") VALUES (" + string.Join(",", t.Data.Select(c => "@" + c.Name)) + "); SELECT last_insert_rowid();");
        foreach (PropertyInfo c in t.Data) Bind(cmd, c.Name, c.GetValue(e));
        return Convert.ToInt32(cmd.ExecuteScalar());
    }

    static string NonQuery(string sql, Table t, string kv, (string, DataParameter[])? w, string id)
    {
        var cmd = Command("");
        cmd.CommandText = sql + Where(cmd, t, kv, w, id);
        return cmd.ExecuteNonQuery().ToString();
    }

    /// <summary>Rows as entities; with scalar, the first column of each row as it is.</summary>
    static List<object> Select(Table t, string what, string kv, (string, DataParameter[])? w, string order, string id, string tail, bool scalar = false)
    {
        var cmd = Command("");
        string orderBy = "";
        if (!string.IsNullOrEmpty(order) && order != "null")
        {
            var parts = JArray.Parse(order).Select(o => Column(t, o["Field"]) + ((int)o["OrderType"] == (int)OrderType.Descending ? " DESC" : " ASC")).ToList();
            if (parts.Count > 0) orderBy = " ORDER BY " + string.Join(",", parts);
        }
        cmd.CommandText = "SELECT " + what + " FROM " + t.Name + Where(cmd, t, kv, w, id) + orderBy + tail;
        var list = new List<object>();
        using (var r = cmd.ExecuteReader())
        {
            while (r.Read())
            {
                if (scalar) { list.Add(r.GetValue(0)); continue; }
                object e = Activator.CreateInstance(t.Entity);
                for (int i = 0; i < r.FieldCount; i++)
                {
                    PropertyInfo c = t.Columns.First(p => p.Name.Equals(r.GetName(i), StringComparison.OrdinalIgnoreCase));
                    if (r.IsDBNull(i)) continue;
                    object v = r.GetValue(i);
                    c.SetValue(e, c.PropertyType == typeof(DateTime) ? DateTime.Parse((string)v)
                        : c.PropertyType == typeof(bool) ? Convert.ToInt64(v) != 0
                        : Convert.ChangeType(v, c.PropertyType));
                }
                list.Add(e);
            }
        }
        return list;
    }

    /// <summary>
    /// The WHERE clause: by Id, by a KeyValueCollection (field = value, joined with AND), or by the
    /// caller's whereStr whose [$Name$] placeholders become SQL parameters.
    /// </summary>
    static string Where(SqliteCommand cmd, Table t, string kv, (string, DataParameter[])? w, string id)
    {
        if (id != null)
        {
            Bind(cmd, "Id", int.Parse(id));
            return " WHERE Id=@Id";
        }
        if (kv != null && kv != "null")
        {
            var items = JArray.Parse(kv);
            var parts = new List<string>();
            for (int i = 0; i < items.Count; i++)
            {
                parts.Add(Column(t, items[i]["Field"]) + "=@kv" + i);
                Bind(cmd, "kv" + i, items[i]["Value"].ToObject<object>());
            }
            return parts.Count == 0 ? "" : " WHERE " + string.Join(" AND ", parts);
        }
        return w == null ? "" : WhereStr(cmd, w.Value.Item1, w.Value.Item2);
    }

    static string WhereStr(SqliteCommand cmd, string where, DataParameter[] pars)
    {
        if (string.IsNullOrWhiteSpace(where)) return "";
        foreach (DataParameter p in pars ?? new DataParameter[0]) Bind(cmd, p.Name, p.Value);
        return " WHERE " + Regex.Replace(where, @"\[\$(\w+)\$\]", "@$1");
    }

    static string Column(Table t, JToken field)
    {
        string name = Enum.GetName(t.FiledType, field.ToObject(t.FiledType));
        if (name == null || name == "None") throw new Exception("no column " + field);
        return name;
    }

    static SqliteCommand Command(string sql)
    {
        var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        return cmd;
    }

    static void Bind(SqliteCommand cmd, string name, object value)
    {
        if (value is DateTime d) value = d.ToString("yyyy-MM-dd HH:mm:ss");
        if (value is bool b) value = b ? 1 : 0;
        if (cmd.Parameters.Contains("@" + name)) return;
        cmd.Parameters.AddWithValue("@" + name, value ?? DBNull.Value);
    }

    static void Execute(string sql) => Command(sql).ExecuteNonQuery();
}
