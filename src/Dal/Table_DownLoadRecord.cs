/*
 * Stores and reads download records in the Table_DownLoadRecord table through OLE DB, and copies
 * each row to or from a Model.Table_DownLoadRecord. Every method follows one cycle on the shared
 * helper: open it, build a parameterized command, run it, then close it. Rows are found either by
 * ID or by the SongName and Singer pair. Create, UpdateStatus, Update and Delete report success
 * only when exactly one row is affected. The read methods cast each column directly, so they
 * expect every column in every row to hold a value.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using minenor.Model;
namespace minenor.Dal
{
    /// <summary>
    /// 数据访问类:Table_DownLoadRecord
    /// </summary>
    public class Table_DownLoadRecord
    {
        /// <summary>
        /// One helper serves every method of this instance. Each method opens it at the start and
        /// closes it before returning, so the helper holds no open state between calls.
        /// </summary>
        OleHelper helper = new OleHelper();
        #region  BasicMethod


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Create(Model.Table_DownLoadRecord model)
        {
            // Writes every model column except ID and Status. Those two are not in the column
            // list, so their values come from the table itself.
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Table_DownLoadRecord(");
            strSql.Append("ClassName,SongName,Singer,DownLoadStyle,SongSize,SavePath,Other,DownLoadTime,Memo01,Memo02,Memo03,Memo04,Memo05)");
            strSql.Append(" values (");
            strSql.Append("@ClassName,@SongName,@Singer,@DownLoadStyle,@SongSize,@SavePath,@Other,@DownLoadTime,@Memo01,@Memo02,@Memo03,@Memo04,@Memo05)");
            // OLE DB binds parameters by position, not by name, so the Add calls below must follow
            // the order of the values list exactly.
            OleDbCommand cmd = new OleDbCommand(strSql.ToString());
            cmd.Parameters.Add(new OleDbParameter("@ClassName", model.ClassName));
            cmd.Parameters.Add(new OleDbParameter("@SongName", model.SongName));
            cmd.Parameters.Add(new OleDbParameter("@Singer", model.Singer));
            cmd.Parameters.Add(new OleDbParameter("@DownLoadStyle", model.DownLoadStyle));
            cmd.Parameters.Add(new OleDbParameter("@SongSize", model.SongSize));
            cmd.Parameters.Add(new OleDbParameter("@SavePath", model.SavePath));
            cmd.Parameters.Add(new OleDbParameter("@Other", model.Other));
            // The time is sent as a DateTime, so no culture's text form reaches the database.
            // The read methods cast the column back to DateTime.
            cmd.Parameters.Add(new OleDbParameter("@DownLoadTime", model.DownLoadTime));
            cmd.Parameters.Add(new OleDbParameter("@Memo01", model.Memo01));
            cmd.Parameters.Add(new OleDbParameter("@Memo02", model.Memo02));
            cmd.Parameters.Add(new OleDbParameter("@Memo03", model.Memo03));
            cmd.Parameters.Add(new OleDbParameter("@Memo04", model.Memo04));
            cmd.Parameters.Add(new OleDbParameter("@Memo05", model.Memo05));
            // ExecuteNonQuery returns the number of affected rows. Inserting one row gives 1, and
            // any other count makes the result false.
            bool returnValue = (helper.ExecuteNonQuery(cmd) == 1);
            helper.Close();
            return returnValue;
        }
        /// <summary>
        /// Checks whether a row with this singer and song name exists by counting the matching
        /// rows.
        /// </summary>
        public bool isExists(string Singer, string SongName)
        {
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Table_DownLoadRecord ");
            strSql.Append(" where  SongName=@SongName and Singer=@Singer");
            OleDbCommand cmd = new OleDbCommand(strSql.ToString());
            // The method takes Singer first, but the SQL names SongName first. Because binding is
            // positional, SongName must be added first here.
            cmd.Parameters.Add(new OleDbParameter("@SongName", SongName));
            cmd.Parameters.Add(new OleDbParameter("@Singer", Singer));
            // True for one matching row or more, so duplicate rows also count as existing.
            bool returnValue = ((int)helper.ExecuteScalar(cmd) > 0);
            helper.Close();
            return returnValue;
        }
        /// <summary>
        /// Sets Status on every row with this song name and singer. It returns true only for
        /// exactly one match. With two duplicate rows, both are updated, ExecuteNonQuery returns 2
        /// and the result is false. With no matching row the result is also false.
        /// </summary>
        public bool UpdateStatus(bool Status, string SongName, string Singer)
        {
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Table_DownLoadRecord set ");
            strSql.Append("[Status]=@Status ");
            strSql.Append(" where SongName=@SongName and Singer=@Singer");
            OleDbCommand cmd = new OleDbCommand(strSql.ToString());
            cmd.Parameters.Add(new OleDbParameter("@Status", Status));
            cmd.Parameters.Add(new OleDbParameter("@SongName", SongName));
            cmd.Parameters.Add(new OleDbParameter("@Singer", Singer));
            bool returnValue = (helper.ExecuteNonQuery(cmd) == 1);
            helper.Close();
            return returnValue;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Table_DownLoadRecord model)
        {
            // Rewrites every column except ID on the row whose SongName and Singer equal the
            // model's. Those two fields select the row, so this method cannot change them.
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Table_DownLoadRecord set ");
            strSql.Append("ClassName=@ClassName,");
            strSql.Append("DownLoadStyle=@DownLoadStyle,");
            strSql.Append("SongSize=@SongSize,");
            strSql.Append("SavePath=@SavePath,");
            strSql.Append("Other=@Other,");
            strSql.Append("DownLoadTime=@DownLoadTime,");
            strSql.Append("Memo01=@Memo01,");
            strSql.Append("Memo02=@Memo02,");
            strSql.Append("Memo03=@Memo03,");
            strSql.Append("Memo04=@Memo04,");
            strSql.Append("Memo05=@Memo05,");
            strSql.Append("[Status]=@Status");
            strSql.Append(" where SongName=@SongName and Singer=@Singer");
            OleDbCommand cmd = new OleDbCommand(strSql.ToString());
            cmd.Parameters.Add(new OleDbParameter("@ClassName", model.ClassName));
            cmd.Parameters.Add(new OleDbParameter("@DownLoadStyle", model.DownLoadStyle));
            cmd.Parameters.Add(new OleDbParameter("@SongSize", model.SongSize));
            cmd.Parameters.Add(new OleDbParameter("@SavePath", model.SavePath));
            cmd.Parameters.Add(new OleDbParameter("@Other", model.Other));
            cmd.Parameters.Add(new OleDbParameter("@DownLoadTime", model.DownLoadTime));
            cmd.Parameters.Add(new OleDbParameter("@Memo01", model.Memo01));
            cmd.Parameters.Add(new OleDbParameter("@Memo02", model.Memo02));
            cmd.Parameters.Add(new OleDbParameter("@Memo03", model.Memo03));
            cmd.Parameters.Add(new OleDbParameter("@Memo04", model.Memo04));
            cmd.Parameters.Add(new OleDbParameter("@Memo05", model.Memo05));
            cmd.Parameters.Add(new OleDbParameter("@Status", model.Status));
            // SongName and Singer are added last because they fill the WHERE clause, which comes
            // after the SET list. Moving them would bind their values to the wrong placeholders.
            cmd.Parameters.Add(new OleDbParameter("@SongName", model.SongName));
            cmd.Parameters.Add(new OleDbParameter("@Singer", model.Singer));
            // As in UpdateStatus, duplicate song and singer pairs push the count above 1, so the
            // result is false even though the rows were written.
            bool returnValue = (helper.ExecuteNonQuery(cmd) == 1);
            helper.Close();
            return returnValue;
        }
        /// <summary>
        ///  获取数据列表
        /// </summary>
        public List<minenor.Model.Table_DownLoadRecord> getList(bool Status)
        {
            // Returns the rows whose Status equals the argument, highest ID first, each copied
            // into a new model object.
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(" FROM Table_DownLoadRecord where status=@Status   order by [id] desc");
            List<minenor.Model.Table_DownLoadRecord> list = new List<minenor.Model.Table_DownLoadRecord>();
            OleDbCommand cmd = new OleDbCommand(strSql.ToString());
            cmd.Parameters.Add(new OleDbParameter("@Status", Status));
            // The using block disposes the reader before helper.Close runs, so the reader is
            // closed before the connection.
            using (OleDbDataReader rs = helper.ExecuteReader(cmd))
            {
                while (rs.Read())
                {
                    minenor.Model.Table_DownLoadRecord model = new minenor.Model.Table_DownLoadRecord();
                    // Each direct cast throws InvalidCastException if the column holds DBNull. One
                    // empty cell in any returned row stops the whole list from being built.
                    model.ClassName=(string)rs["ClassName"];
                    model.SongName=(string)rs["SongName"];
                    model.Singer=(string)rs["Singer"];
                    model.DownLoadStyle=(string)rs["DownLoadStyle"];
                    model.SongSize=(string)rs["SongSize"];
                    model.SavePath=(string)rs["SavePath"];
                    model.Other=(string)rs["Other"];
                    model.DownLoadTime=(DateTime)rs["DownLoadTime"];
                    model.Memo01=(string)rs["Memo01"];
                    model.Memo02=(string)rs["Memo02"];
                    model.Memo03=(string)rs["Memo03"];
                    model.Memo04=(string)rs["Memo04"];
                    model.Memo05=(string)rs["Memo05"];
                    // ID and Status are read here although Create never writes them, so their
                    // values come from whatever the table holds.
                    model.ID=(int)rs["ID"];
                    model.Status=(bool)rs["Status"];
                    list.Add(model);
                }
            }
            helper.Close();
            return list;
        }
        public List<minenor.Model.Table_DownLoadRecord> getList()
        {
            // Uses the same row-to-model mapping as the filtered overload, but over all rows,
            // highest ID first.
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(" FROM Table_DownLoadRecord   order by [id] desc");
            List<minenor.Model.Table_DownLoadRecord> list = new List<minenor.Model.Table_DownLoadRecord>();
            OleDbCommand cmd = new OleDbCommand(strSql.ToString());
            using (OleDbDataReader rs = helper.ExecuteReader(cmd))
            {
                while (rs.Read())
                {
                    minenor.Model.Table_DownLoadRecord model = new minenor.Model.Table_DownLoadRecord();
                    model.ClassName = (string)rs["ClassName"];
                    model.SongName = (string)rs["SongName"];
                    model.Singer = (string)rs["Singer"];
                    model.DownLoadStyle = (string)rs["DownLoadStyle"];
                    model.SongSize = (string)rs["SongSize"];
                    model.SavePath = (string)rs["SavePath"];
                    model.Other = (string)rs["Other"];
                    model.DownLoadTime = (DateTime)rs["DownLoadTime"];
                    model.Memo01 = (string)rs["Memo01"];
                    model.Memo02 = (string)rs["Memo02"];
                    model.Memo03 = (string)rs["Memo03"];
                    model.Memo04 = (string)rs["Memo04"];
                    model.Memo05 = (string)rs["Memo05"];
                    model.ID = (int)rs["ID"];
                    model.Status = (bool)rs["Status"];
                    list.Add(model);
                }
            }
            helper.Close();
            return list;
        }
        public minenor.Model.Table_DownLoadRecord GetModel(string  SongName)
        {
            // The model is built before the query, so when no row matches, the caller gets that
            // unfilled object rather than null.
            helper.Open();
            minenor.Model.Table_DownLoadRecord model = new minenor.Model.Table_DownLoadRecord();
            StringBuilder strSql = new StringBuilder();
            // TOP 1 has no ORDER BY here, so when several rows share the song name, the query does
            // not decide which one is returned.
            strSql.Append("select top 1 * ");
            strSql.Append(" FROM Table_DownLoadRecord where SongName=@SongName ");
            OleDbCommand cmd = new OleDbCommand(strSql.ToString());
            cmd.Parameters.Add(new OleDbParameter("@SongName", SongName));
            using (OleDbDataReader rs = helper.ExecuteReader(cmd))
            {
                // HasRows guards the single Read call. Without a row, every property keeps the
                // value the model's constructor gave it.
                if (rs.HasRows)
                {
                    rs.Read();
                    model.Status = (bool)rs["Status"];
                    model.ClassName = (string)rs["ClassName"];
                    model.SongName = (string)rs["SongName"];
                    model.Singer = (string)rs["Singer"];
                    model.DownLoadStyle = (string)rs["DownLoadStyle"];
                    model.SongSize = (string)rs["SongSize"];
                    model.SavePath = (string)rs["SavePath"];
                    model.Other = (string)rs["Other"];
                    model.DownLoadTime = (DateTime)rs["DownLoadTime"];
                    model.Memo01 = (string)rs["Memo01"];
                    model.Memo02 = (string)rs["Memo02"];
                    model.Memo03 = (string)rs["Memo03"];
                    model.Memo04 = (string)rs["Memo04"];
                    model.Memo05 = (string)rs["Memo05"];
                    model.ID = (int)rs["ID"];
                }
            }
            helper.Close();
            return model;
        }
        public minenor.Model.Table_DownLoadRecord GetModel( int ID)
        {
            // Looks up one row by ID, with the same mapping and the same unfilled-model result
            // when the ID is absent.
            helper.Open();
            minenor.Model.Table_DownLoadRecord model = new minenor.Model.Table_DownLoadRecord();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" FROM Table_DownLoadRecord ");
            strSql.Append(" where [ID]=@ID ");
            OleDbCommand cmd = new OleDbCommand(strSql.ToString());
            cmd.Parameters.Add(new OleDbParameter("@ID", ID));
            using (OleDbDataReader rs = helper.ExecuteReader(cmd))
            {
                if (rs.HasRows)
                {
                    rs.Read();
                    model.Status = (bool)rs["Status"];
                    model.ClassName = (string)rs["ClassName"];
                    model.SongName = (string)rs["SongName"];
                    model.Singer = (string)rs["Singer"];
                    model.DownLoadStyle = (string)rs["DownLoadStyle"];
                    model.SongSize = (string)rs["SongSize"];
                    model.SavePath = (string)rs["SavePath"];
                    model.Other = (string)rs["Other"];
                    model.DownLoadTime = (DateTime)rs["DownLoadTime"];
                    model.Memo01 = (string)rs["Memo01"];
                    model.Memo02 = (string)rs["Memo02"];
                    model.Memo03 = (string)rs["Memo03"];
                    model.Memo04 = (string)rs["Memo04"];
                    model.Memo05 = (string)rs["Memo05"];
                    model.ID = (int)rs["ID"];
                }
            }
            helper.Close();
            return model;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            // Removes the row with this ID and returns true only when exactly one row was deleted.
            // An unknown ID deletes 0 rows and gives false.
            helper.Open();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Table_DownLoadRecord ");
            strSql.Append(" where ID=@ID");
            OleDbCommand cmd = new OleDbCommand(strSql.ToString());
            cmd.Parameters.Add(new OleDbParameter("@ID", ID));
            bool returnValue = (helper.ExecuteNonQuery(cmd) == 1);
            helper.Close();
            return returnValue;
        }
        #endregion  BasicMethod
    }
}
