/*
 * Reads and writes song rows, each grouped under a Style category: insert, existence check,
 * update, count, list, single-row lookup and delete. Every method opens the shared helper, builds
 * one parameterized OleDb command, runs it through the helper and closes the helper before
 * returning. Create and Update overwrite Singer with the spell code of SongName, and
 * GetListFromSpellCode later does a prefix search on that same column. Both list readers return
 * rows in ascending id order and number them 1, 2, 3… in SortID.
 */
using System;
using System.Data.OleDb;
using minenor.Model;
using System.Collections.Generic;
using System.Text;
namespace minenor.Dal
{
    public class Table_Song
    {
        /// <summary>
        /// Shared by every method of this object; each method wraps its single command between
        /// helper.Open and helper.Close.
        /// </summary>
        OleHelper helper = new OleHelper();

        /// <summary>
        /// 新建
        /// </summary>
        public bool Create(Model.Table_Song model)
        {
            // Null or whitespace-only names are rejected before any connection is opened. For
            // example, "  " trims to "" and the method returns false.
            if (model.SongName == null) { return false; }
            if (model.SongName.Trim() == "") { return false; }
            helper.Open();
            // Singer is not taken from the caller. It is replaced by the spell code of SongName,
            // which is the value GetListFromSpellCode matches against.
            model.Singer = ValletorSpellCode.GetSpellCode(model.SongName);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Table_Song(");
            strSql.Append("Style,SongName,Singer,SongUrl,SongByte,SongStyle,DownLoadSpeed,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@Style,@SongName,@Singer,@SongUrl,@SongByte,@SongStyle,@DownLoadSpeed,@CreateTime)");
            OleDbCommand myCommand = new OleDbCommand(strSql.ToString());
            // OleDb binds parameters by position, not by name, so these Add calls must follow the
            // same order as the placeholders in the column list above.
            myCommand.Parameters.Add(new OleDbParameter("@Style", model.Style));
            myCommand.Parameters.Add(new OleDbParameter("@SongName", model.SongName));
            myCommand.Parameters.Add(new OleDbParameter("@Singer", model.Singer));
            myCommand.Parameters.Add(new OleDbParameter("@SongUrl", model.SongUrl));
            myCommand.Parameters.Add(new OleDbParameter("@SongByte", model.SongByte));
            myCommand.Parameters.Add(new OleDbParameter("@SongStyle", model.SongStyle));
            myCommand.Parameters.Add(new OleDbParameter("@DownLoadSpeed", model.DownLoadSpeed));
            myCommand.Parameters.Add(new OleDbParameter("@CreateTime", model.CreateTime));
            // True only when exactly one row was inserted.
            bool returnValue = (helper.ExecuteNonQuery(myCommand) == 1);
            helper.Close();
            return returnValue;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool isExists(string SongName, string Style)
        {
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Table_Song ");
            strSql.Append(" where  SongName=@SongName and Style=@Style");
            OleDbCommand myCommand = new OleDbCommand(strSql.ToString());
            myCommand.Parameters.Add(new OleDbParameter("@SongName", SongName));
            myCommand.Parameters.Add(new OleDbParameter("@Style", Style));
            // A match needs both SongName and Style to be equal; the same name under another Style
            // counts as absent.
            bool returnValue = ((int)helper.ExecuteScalar(myCommand) > 0);
            helper.Close();
            return returnValue;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Table_Song model)
        {
            // Singer is recomputed from SongName so that a renamed song stays findable through
            // GetListFromSpellCode. CreateTime is not in the SET list, so the stored creation time
            // is kept.
            model.Singer = ValletorSpellCode.GetSpellCode(model.SongName);
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Table_Song set ");
            strSql.Append("Style=@Style,");
            strSql.Append("SongName=@SongName,");
            strSql.Append("Singer=@Singer,");
            strSql.Append("SongUrl=@SongUrl,");
            strSql.Append("SongByte=@SongByte,");
            strSql.Append("SongStyle=@SongStyle,");
            strSql.Append("DownLoadSpeed=@DownLoadSpeed");
            strSql.Append(" where Id=@Id");
            OleDbCommand myCommand = new OleDbCommand(strSql.ToString());
            myCommand.Parameters.Add(new OleDbParameter("@Style", model.Style));
            myCommand.Parameters.Add(new OleDbParameter("@SongName", model.SongName));
            myCommand.Parameters.Add(new OleDbParameter("@Singer", model.Singer));
            myCommand.Parameters.Add(new OleDbParameter("@SongUrl", model.SongUrl));
            myCommand.Parameters.Add(new OleDbParameter("@SongByte", model.SongByte));
            myCommand.Parameters.Add(new OleDbParameter("@SongStyle", model.SongStyle));
            myCommand.Parameters.Add(new OleDbParameter("@DownLoadSpeed", model.DownLoadSpeed));
            // Added last because its placeholder comes last in the statement, in the WHERE clause,
            // and OleDb binds by position.
            myCommand.Parameters.Add(new OleDbParameter("@Id", model.Id));
            // True only when exactly one row matched Id; an unknown Id affects 0 rows and gives
            // false.
            bool returnValue = (helper.ExecuteNonQuery(myCommand) == 1);
            helper.Close();
            return returnValue;
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetTaskNewsCount(string Style)
        {
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Count(1) from Table_Song ");
            strSql.Append(" where Style=@Style");
            OleDbCommand myCommand = new OleDbCommand(strSql.ToString());
            myCommand.Parameters.Add(new OleDbParameter("@Style", Style));
            // Number of rows in the given Style; a Style with no rows gives 0.
            int returnValue = (int)helper.ExecuteScalar(myCommand);
            helper.Close();
            return returnValue;
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public List<Model.Table_Song> getList(string Style)
        {
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            // The bracketed id column sets the ascending order that the SortID numbering below
            // follows.
            strSql.Append(" FROM Table_Song where Style=@Style order by [id] asc");
            List<Model.Table_Song> list = new List<Model.Table_Song>();
            OleDbCommand myCommand = new OleDbCommand(strSql.ToString());
            myCommand.Parameters.Add(new OleDbParameter("@Style", Style));
            // sortid gives each returned row its 1-based position in the result, independent of
            // the stored Id. For example, ids 4, 9 and 12 get SortID 1, 2 and 3.
            int sortid = 0;
            // The using block disposes the reader before helper.Close runs.
            using (OleDbDataReader myReader = helper.ExecuteReader(myCommand))
            {
                while (myReader.Read())
                {
                    sortid++;
                    Model.Table_Song info = new Model.Table_Song();
                    // These direct casts require every column to hold a value of the cast type; a
                    // DBNull would make the cast throw.
                    info.Id = (int)myReader["Id"];
                    info.Style = (string)myReader["Style"];
                    info.SongName = (string)myReader["SongName"];
                    info.Singer = (string)myReader["Singer"];
                    info.SongUrl = (string)myReader["SongUrl"];
                    info.SongByte = (string)myReader["SongByte"];
                    info.SongStyle = (string)myReader["SongStyle"];
                    info.DownLoadSpeed = (string)myReader["DownLoadSpeed"];
                    info.CreateTime = (DateTime)myReader["CreateTime"];
                    info.SortID = sortid;
                    list.Add(info);
                }
            }
            helper.Close();
            return list;
        }

        /// <summary>
        /// 获得数据列表 
        /// </summary>
        public List<Model.Table_Song> GetListFromSpellCode(string SpellCode)
        {
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(" FROM Table_Song where Singer like @SpellCode order by [id] asc");
            List<Model.Table_Song> list = new List<Model.Table_Song>();
            OleDbCommand myCommand = new OleDbCommand(strSql.ToString());
            // Appending % turns the query into a prefix match. SpellCode "ab" matches Singer
            // values that start with ab, and an empty SpellCode matches every row whose Singer is
            // not null.
            myCommand.Parameters.Add(new OleDbParameter("@SpellCode", SpellCode + "%"));
            int sortid = 0;
            using (OleDbDataReader myReader = helper.ExecuteReader(myCommand))
            {
                while (myReader.Read())
                {
                    sortid++;
                    Model.Table_Song info = new Model.Table_Song();
                    info.Id = (int)myReader["Id"];
                    info.Style = (string)myReader["Style"];
                    info.SongName = (string)myReader["SongName"];
                    info.Singer = (string)myReader["Singer"];
                    info.SongUrl = (string)myReader["SongUrl"];
                    info.SongByte = (string)myReader["SongByte"];
                    info.SongStyle = (string)myReader["SongStyle"];
                    info.DownLoadSpeed = (string)myReader["DownLoadSpeed"];
                    info.CreateTime = (DateTime)myReader["CreateTime"];
                    info.SortID = sortid;
                    list.Add(info);
                }
            }
            helper.Close();
            return list;
        }

        /// <summary>
        /// 获取一条数据记录
        /// </summary>
        public Model.Table_Song GetModel(string SongName)
        {
            helper.Open();
            // The model is created before the query, so a name with no row returns an object with
            // default field values rather than null.
            Model.Table_Song info = new Model.Table_Song();
            StringBuilder strSql = new StringBuilder();
            // When several rows share the name, top 1 keeps a single one; with no ORDER BY, the
            // database decides which.
            strSql.Append("select top 1 * ");
            strSql.Append(" FROM Table_Song where SongName=@SongName ");
            OleDbCommand myCommand = new OleDbCommand(strSql.ToString());
            myCommand.Parameters.Add(new OleDbParameter("@SongName", SongName));
            using (OleDbDataReader myReader = helper.ExecuteReader(myCommand))
            {
                // HasRows guards the single Read, so the fields are filled only when a row was
                // found.
                if (myReader.HasRows)
                {
                    myReader.Read();
                    info.Id = (int)myReader["Id"];
                    info.Style = (string)myReader["Style"];
                    info.SongName = (string)myReader["SongName"];
                    info.Singer = (string)myReader["Singer"];
                    info.SongUrl = (string)myReader["SongUrl"];
                    info.SongByte = (string)myReader["SongByte"];
                    info.SongStyle = (string)myReader["SongStyle"];
                    info.DownLoadSpeed = (string)myReader["DownLoadSpeed"];
                    info.CreateTime = (DateTime)myReader["CreateTime"];
                }
            }
            helper.Close();
            return info;
        }

        /// <summary>
        /// 获取一条数据记录
        /// </summary>
        public Model.Table_Song GetModel(int ID)
        {
            helper.Open();
            // As in the name lookup, an ID with no row yields a default-valued model, not null.
            Model.Table_Song info = new Model.Table_Song();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" FROM Table_Song ");
            strSql.Append(" where [ID]=@ID ");
            OleDbCommand myCommand = new OleDbCommand(strSql.ToString());
            myCommand.Parameters.Add(new OleDbParameter("@ID", ID));
            using (OleDbDataReader myReader = helper.ExecuteReader(myCommand))
            {
                if (myReader.HasRows)
                {
                    myReader.Read();
                    info.Id = (int)myReader["Id"];
                    info.Style = (string)myReader["Style"];
                    info.SongName = (string)myReader["SongName"];
                    info.Singer = (string)myReader["Singer"];
                    info.SongUrl = (string)myReader["SongUrl"];
                    info.SongByte = (string)myReader["SongByte"];
                    info.SongStyle = (string)myReader["SongStyle"];
                    info.DownLoadSpeed = (string)myReader["DownLoadSpeed"];
                    info.CreateTime = (DateTime)myReader["CreateTime"];
                }
            }
            helper.Close();
            return info;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Table_Song ");
            strSql.Append(" where ID=@ID");
            OleDbCommand myCommand = new OleDbCommand(strSql.ToString());
            myCommand.Parameters.Add(new OleDbParameter("@ID", ID));
            // True only when exactly one row with that ID was removed.
            bool returnValue = (helper.ExecuteNonQuery(myCommand) == 1);
            helper.Close();
            return returnValue;
        }

        /// <summary>
        /// 删除一类数据
        /// </summary>
        public bool DeleteAll(string Style)
        {
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Table_Song where Style=@Style ");
            OleDbCommand myCommand = new OleDbCommand(strSql.ToString());
            myCommand.Parameters.Add(new OleDbParameter("@Style", Style));
            // Any count above zero counts as success, so clearing a Style that has no rows returns
            // false.
            bool returnValue = (helper.ExecuteNonQuery(myCommand) > 0);
            helper.Close();
            return returnValue;
        }
    }
}
