/*
 * Keeps one blacklist string in the database by storing this object as JSON in the Remark column
 * of the wordbook row whose Dtype is strDtype. Get finds or creates that row and deserializes
 * Remark. If that gives nothing, Get writes a default back through Set. Set overwrites Remark with
 * the current object's JSON, so every instance reads and writes the same record.
 */
using ObdaTix.ManageSystem.Library.Data;
using ObdaTix.ORM;

namespace ObdaTix.ManageSystem.Library.DataRelated
{
    /// <summary>
    /// 黑名单
    /// </summary>
    public class SRBlacklist
    {
        /// <summary>
        /// Serves both as the lookup key and as the Title of a created row; Get and Set find the
        /// record only by this value.
        /// </summary>
        const string strDtype = "黑名单";

        /// <summary>
        ///  黑名单列表
        /// </summary>
        public string Blacklist { get; set; }

        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        public static SRBlacklist Get()
        {
            SRBlacklist BlacklistInfo = null;
            SRWordbookEntity wordbookEntity = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new ObdaTix.ORM.DataParameter("Dtype", strDtype));

            if (wordbookEntity == null)
            {
                wordbookEntity = new SRWordbookEntity()
                {
                    Dtype = strDtype,
                    Description = "",
                    Remark = "",
                    Title = strDtype
                };
                DataBase.Instance.tSRWordbook.Add(wordbookEntity);
                // Reads the row back after Add so the code below works on the stored entity
                // instead of the local object.
                wordbookEntity = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new ObdaTix.ORM.DataParameter("Dtype", strDtype));
            }

            // A row just created has an empty Remark, which deserializes to null and takes the
            // branch below.
            BlacklistInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<SRBlacklist>(wordbookEntity.Remark);
            if (BlacklistInfo == null)
            {
                BlacklistInfo = new SRBlacklist();
                // Persists the default so the next Get finds JSON such as {"Blacklist":null}
                // rather than an empty Remark.
                BlacklistInfo.Set();
            }
            return BlacklistInfo;
        }

        /// <summary>
        /// 设置
        /// </summary>
        public void Set()
        {
            SRWordbookEntity wordbookEntity = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new ObdaTix.ORM.DataParameter("Dtype", strDtype));

            if (wordbookEntity == null)
            {
                wordbookEntity = new SRWordbookEntity()
                {
                    Dtype = strDtype,
                    Description = "",
                    Remark = "",
                    Title = strDtype
                };
                DataBase.Instance.tSRWordbook.Add(wordbookEntity);
                wordbookEntity = DataBase.Instance.tSRWordbook.Get_Entity(" Dtype=[$Dtype$] ", new ObdaTix.ORM.DataParameter("Dtype", strDtype));
            }

            wordbookEntity.Remark = Newtonsoft.Json.JsonConvert.SerializeObject(this);
            DataBase.Instance.tSRWordbook.Update(wordbookEntity);
        }
    }
}
