/*
 * Wraps one OleDbConnection and runs SQL on it: callers Open it, use the ExecuteNonQuery,
 * ExecuteReader, ExecuteScalar or DataSet methods, then Close it. Every command is built on the
 * connection that Open last created or that was set through SqlConnection, so calling an execute
 * method before either leaves the command without a connection and the provider call throws. The
 * overloads differ only in whether they add parameters, attach a transaction passed in by the
 * caller, or take a prebuilt OleDbCommand. Without a connection string the helper points at
 * data.mdb in the process's current directory.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;

namespace minenor.Dal
{
    public class OleHelper
    {
        /// <summary>
        /// Read by Open each time it creates a connection, so a new value affects only connections
        /// opened afterwards.
        /// </summary>
        private string _ConnectionString;
        public string ConnectionString
        {
            get { return _ConnectionString; }
            set { _ConnectionString = value; }
        }
        /// <summary>
        /// The connection used by every command and adapter in this class; Open replaces it, and
        /// the setter lets a caller supply one.
        /// </summary>
        private OleDbConnection g_SqlConnection;
        public OleDbConnection SqlConnection
        {
            get { return g_SqlConnection; }
            set { g_SqlConnection = value; }
        }
        private OleDbTransaction g_Transaction;
        public OleDbTransaction OleDbTransaction
        {
            get { return g_Transaction; }
        }
        /// <summary>
        /// Only stores the string; no connection exists until Open is called.
        /// </summary>
        public OleHelper(string connectionString)
        {
            this._ConnectionString = connectionString;
        }
        public OleHelper()
        {
            // Uses the working directory, not the executable's folder, so which data.mdb is found
            // depends on where the process was started.
            this._ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + System.Environment.CurrentDirectory + "/data.mdb";
        }
        /// <summary>
        /// 打开连接
        /// </summary>
        public void Open()
        {
            // Each call creates a new connection object and replaces the previous reference, so
            // Close acts only on the latest one.
            g_SqlConnection = new OleDbConnection(this.ConnectionString);
            g_SqlConnection.Open();
        }
        /// <summary>
        /// 关闭链接
        /// </summary>
        public void Close()
        {
            // Throws NullReferenceException if neither Open nor the SqlConnection setter has
            // supplied a connection, because the field is then null.
            g_SqlConnection.Close();
        }
        /// <summary>
        /// 直接执行SQL语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int ExecuteNonQuery(string sql)
        {
            // Returns the provider's affected-row count for INSERT, UPDATE and DELETE, and -1 for
            // other statements.
            OleDbCommand cmd = new OleDbCommand(sql, g_SqlConnection);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 带参执行SQL语句
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public int ExecuteNonQuery(string sql, OleDbParameter[] param)
        {
            OleDbCommand cmd = new OleDbCommand(sql, g_SqlConnection);
            // A null array means no parameters. OleDb binds parameters by position, not by name,
            // so the array order must match the ? placeholders in sql.
            if (param != null) cmd.Parameters.AddRange(param);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 事务执行SQL语句
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public int ExecuteNonQuery(string sql, OleDbParameter[] param, OleDbTransaction tran)
        {
            // The transaction must have been begun on this same connection; passing null runs the
            // command outside any transaction.
            OleDbCommand cmd = new OleDbCommand(sql, g_SqlConnection, tran);
            if (param != null) cmd.Parameters.AddRange(param);
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 直接执行SQL命令
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public int ExecuteNonQuery(OleDbCommand cmd)
        {
            // The command's own Connection is overwritten, so a command built for another
            // connection runs on this one instead.
            cmd.Connection = g_SqlConnection;
            return cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// 执行SQL语句,返回SqlDataReader对象
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public OleDbDataReader ExecuteReader(string sql)
        {
            OleDbCommand cmd = new OleDbCommand(sql, g_SqlConnection);
            // The reader is returned open and reads through g_SqlConnection, so the caller must
            // close it and keep the connection open until reading ends.
            return cmd.ExecuteReader();
        }
        /// <summary>
        /// 执行SQL语句,返回SqlDataReader对象
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public OleDbDataReader ExecuteReader(string sql, OleDbParameter[] param)
        {
            OleDbCommand cmd = new OleDbCommand(sql, g_SqlConnection);
            if (param != null) cmd.Parameters.AddRange(param);
            return cmd.ExecuteReader();
        }
        /// <summary>
        /// 执行SQL语句,返回SqlDataReader对象
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public OleDbDataReader ExecuteReader(string sql, OleDbParameter[] param, OleDbTransaction tran)
        {
            OleDbCommand cmd = new OleDbCommand(sql, g_SqlConnection, tran);
            if (param != null) cmd.Parameters.AddRange(param);
            return cmd.ExecuteReader();
        }
        /// <summary>
        /// 执行SQL命令,返回SqlDataReader对象
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public OleDbDataReader ExecuteReader(OleDbCommand cmd)
        {
            cmd.Connection = g_SqlConnection;
            return cmd.ExecuteReader();
        }
        /// <summary>
        /// 执行SQL语句,返回首行首列
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public object ExecuteScalar(string sql)
        {
            OleDbCommand cmd = new OleDbCommand(sql, g_SqlConnection);
            // Returns the first column of the first row, null when there are no rows, and
            // DBNull.Value when that cell holds a database NULL.
            return cmd.ExecuteScalar();
        }
        /// <summary>
        /// 执行SQL语句,返回首行首列
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public object ExecuteScalar(string sql, OleDbParameter[] param)
        {
            OleDbCommand cmd = new OleDbCommand(sql, g_SqlConnection);
            if (param != null) cmd.Parameters.AddRange(param);
            return cmd.ExecuteScalar();
        }
        /// <summary>
        /// 执行SQL语句,返回首行首列
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public object ExecuteScalar(string sql, OleDbParameter[] param, OleDbTransaction tran)
        {
            OleDbCommand cmd = new OleDbCommand(sql, g_SqlConnection, tran);
            if (param != null) cmd.Parameters.AddRange(param);
            return cmd.ExecuteScalar();
        }
        /// <summary>
        /// 执行SQL命令,返回首行首列
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public object ExecuteScalar(OleDbCommand cmd)
        {
            cmd.Connection = g_SqlConnection;
            return cmd.ExecuteScalar();
        }
        /// <summary>
        /// SQL查询，返回DataSet结果集
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet OleDbDataAdapter(string sql)
        {
            // Fill opens the connection itself if it is closed and closes it again afterwards, so
            // this works without Open, but SqlConnection must not be null.
            OleDbDataAdapter da = new OleDbDataAdapter(sql, this.SqlConnection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds;
        }
        /// <summary>
        /// SQL查询，返回DataSet结果集
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public DataSet GetDataSet(string sql)
        {
            // Builds and fills exactly as OleDbDataAdapter(string) does; the two return the same
            // result.
            OleDbDataAdapter da = new OleDbDataAdapter(sql, this.SqlConnection);
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds;
        }
    }
}
