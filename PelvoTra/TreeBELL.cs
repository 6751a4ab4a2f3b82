/*
 * Reads and edits rows of the RENRATO_TREE table by building SQL strings and running them through
 * one OracleHelper held by the instance. The readers return DataSets or a path string. The writers
 * return true once RunSql has been called, and false when their input check fails. Text values are
 * quoted by doubling single quotes, and every integer id is checked to be positive before a
 * statement is built.
 */
using System;
using System.Linq;
using Components;
using RenratoDAL;

namespace PelvoTra
{
    public class TreeBELL
    {
        /// <summary>
        /// Created with the instance and reused by every method, so all calls on one TreeBELL go
        /// through the same OracleHelper.
        /// </summary>
        OracleHelper oraCle = new OracleHelper();
        public System.Data.DataSet getAllClassName()
        {

            string sqlWhere = "select * from RENRATO_TREE ";
            System.Data.DataSet dt = oraCle.GetDs(sqlWhere);
            return dt;
        }

        public System.Data.DataSet getAllMenuName(string id)
        {
            // A null id becomes an empty string, and each single quote is doubled so it stays
            // inside the literal: id a'b gives parentid='a''b'.
            string sqlWhere = "select * from RENRATO_TREE WHERE parentid='" + (id ?? "").Replace("'", "''") + "'";            
            System.Data.DataSet dt = oraCle.GetDs(sqlWhere);
            return dt;
        }

        public string getParentPathByClassID(int ID)
        {
            string path = "";
            // An ID of 0 or less returns "" without a query; a query that finds no rows also
            // leaves "".
            if (ID > 0)
            {
                string sql = "select path from RENRATO_TREE where TRID=" + ID;
                System.Data.DataSet ds = oraCle.GetDs(sql);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Takes the first column of the first row through the default view, trimmed.
                    // Because only path is selected, that column is the path.
                    path = ds.Tables[0].DefaultView[0].Row[0].ToString().Trim();
                }
            }
            return path;
        }
        public bool InsertClass(string sql)
        {
            // Runs any non-empty statement as given. True means RunSql returned, not that a row
            // changed.
            if (sql != "" && sql != null)
            {
                oraCle.RunSql(sql);
                return true;

            }
            else
            {
                return false;
            }
        }
        public bool delClassByID(int classID)
        {
            // Zero or negative ids return false, and no statement is run.
            if (classID > 0)
            {
                string sql = "delete from RENRATO_TREE where TRID=" + classID;
                oraCle.RunSql(sql);
                return true;
            }
            else {
                return false;
            }      
        }
        public bool updateClassByClassID(int classID,string ClassName)
        {
            // A positive id and a non-empty name are both required; otherwise the method returns
            // false without running SQL.
            if (classID > 0 && ClassName != "" && ClassName != null)
            {
                // The name is quoted as in getAllMenuName, so A'B is written as 'A''B'.
                string sql ="update RENRATO_TREE set TRNAME='" + ClassName.Replace("'", "''")+"' where TRID="+ classID;
                oraCle. RunSql(sql);
                return true;
            }
            else
            {
                return false;
            }          
        }
    }
}
