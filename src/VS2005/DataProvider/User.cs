/*
 * Reads and writes rows of the [User] table through DbHelper, mapping each row to a UserData
 * object holding Id, Name and NickName. Each method builds a parameterized SQL text command
 * against DbHelper.ConnectionString and passes it to one of DbHelper's execute methods. Create
 * writes the new identity back into the passed object. The two Get overloads and GetAllUserList
 * read through a SqlDataReader, turn rows into objects with GetUserDataFromDataReader, and close
 * the reader in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using VS2005.Components;

namespace VS2005.DataProvider
{
    public class User
    {
        /// <summary>
        /// 添加新记录
        /// </summary>
        public void Create(UserData data)
        {
            // The batch inserts and then selects scope_identity(), so the single value returned is
            // the identity created by this insert in this scope, for example 42.
            string cmdText = "insert into [User] (Name,NickName) values(@Name,@NickName);select scope_identity()";
            string connectionString = DbHelper.ConnectionString;
            SqlParameter[] paras
                = new SqlParameter[] { 
                    new SqlParameter("@Name", data.Name)
                    , new SqlParameter("@NickName", data.NickName)
                };
        // The scalar comes back as a numeric value, so Convert.ToInt32 turns it into an int. The
        // caller's object is updated in place, so afterwards data.Id holds the new key.
        data.Id = Convert.ToInt32( DbHelper.ExecuteScalar(connectionString, CommandType.Text, cmdText, paras));
        }

        public void Delete(int userId)
        {
            string cmdText = "delete [User] where id=@Id";
            string connectionString = DbHelper.ConnectionString;
            SqlParameter[] paras
                     = new SqlParameter[] { 
                    new SqlParameter("@Id", userId)
                };
            // The affected-row count is ignored, so deleting an Id that matches no row raises no
            // error here.
            DbHelper.ExecuteNonQuery(connectionString,CommandType.Text, cmdText, paras);
        }

        /// <summary>
        /// Overwrites both Name and NickName of the row with data.Id. If no row has that Id, zero
        /// rows change and nothing reports it.
        /// </summary>
        public void Modify(UserData data)
        {
            string cmdText = "Update [User] Set Name=@Name,NickName=@NickName where id=@Id";
            string connectionString = DbHelper.ConnectionString;
            SqlParameter[] paras
                = new SqlParameter[] { 
                    new SqlParameter("@Id", data.Id)
                    , new SqlParameter("@Name", data.Name)
                     , new SqlParameter("@NickName", data.NickName)
                };
            DbHelper.ExecuteNonQuery(connectionString, CommandType.Text, cmdText, paras);
        }


        public UserData Get(int userId)
        {
            string cmdText = "Select * from [User] Where Id=@Id";
            string connectionString = DbHelper.ConnectionString;
            SqlParameter[] paras
                = new SqlParameter[] { 
                    new SqlParameter("@Id", userId),                   
                };

            SqlDataReader sr = null;
            try
            {
                sr = DbHelper.ExecuteReader(connectionString, CommandType.Text, cmdText, paras);
                // Only the first row is read. With no row, an Exception is thrown, rethrown by the
                // catch, and the finally block still closes the reader.
                if (sr.Read())
                {
                    return GetUserDataFromDataReader(sr);
                }
                else throw new Exception("未找到指定用户");
            }
            catch (Exception ex) { 
            throw ex; }
            finally
            {
                if (sr != null) sr.Close();
            }

        }

        public UserData Get(string name)
        {
            // Name is matched exactly. Since the query has no ORDER BY, the row picked when
            // several share a name is not fixed.
            string cmdText = "Select * from [User] Where Name=@Name";
            string connectionString = DbHelper.ConnectionString;
            SqlParameter[] paras
                = new SqlParameter[] { 
                    new SqlParameter("@Name", name),                   
                };
            SqlDataReader sr = null;
            try
            {
                sr = DbHelper.ExecuteReader(connectionString, CommandType.Text, cmdText, paras);
                if (sr.Read())
                {
                    return GetUserDataFromDataReader(sr);
                }
                else throw new Exception("未找到指定用户");
            }
            catch (Exception ex) { 
            
             throw ex; }
            finally
            {
                if (sr != null) sr.Close();
            }
        }


        public List<UserData> GetAllUserList()
        {
            string cmdText = "Select * from [User]";
            List<UserData> list = new List<UserData>();
            string connectionString = DbHelper.ConnectionString;
            SqlDataReader sr = null ;
            try
            {
                sr = DbHelper.ExecuteReader(connectionString, CommandType.Text, cmdText);
                // An empty table yields an empty list, not null.
                while (sr.Read())
                {
                    list.Add(GetUserDataFromDataReader(sr));
                }
                return list;
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                if (sr != null) sr.Close();
            }
        }

        /// <summary>
        /// 根据SqlDataReader中的数据生成性用户信息
        /// </summary>
        protected UserData GetUserDataFromDataReader(SqlDataReader sr)
        {
            UserData userData = new UserData();
            // Columns are read by name, so the query must return Id, Name and NickName. A DBNull
            // in Name or NickName becomes an empty string through ToString().
            userData.Id = Convert.ToInt32(sr["Id"]);
            userData.Name = sr["Name"].ToString();
            userData.NickName = sr["NickName"].ToString();
            return userData;
        }
    }
}
