/*
 * Builds MySQL statement text step by step in instance fields and runs it over one connection
 * opened by db_connect. The insert and update helpers collect columns in field and value, and turn
 * each non-empty value into a named parameter queued in parametreler. sql_insert or sql_update
 * then turns that state into a statement and clears the column lists. sql_query attaches and
 * clears the queued parameters, so each value-helper call belongs to the next sql_query call. Text
 * from sql_select and the extra methods runs through sql_query_select or the adapter methods,
 * which bind no queued parameters.
 */
using System;
using System.Collections.Generic;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using System.Data;

namespace İstekOkullarıKantinMatik
{
    class Mysql
    {
        //Değişkenler
        string sql = "";
        string field = "";
        string value = "";
        /// <summary>
        /// Counts insert_values calls since the last sql_insert; zero means the next pair starts a
        /// fresh list.
        /// </summary>
        int sayac = 0;
        /// <summary>
        /// Only sql_query_select checks this flag; the other methods use the connection regardless.
        /// </summary>
        bool bagli;
        static String server = "localhost";
        static String port = "3316";
        static String database = "db_kantinmatik";
        static String user = "root";
        static String password = "DB_PASSWORD_PLACEHOLDER";

        MySqlConnection connection = null;
        MySqlCommand command;
        MySqlDataReader reader;
        MySqlDataAdapter adapter;
        DataTable table;
        List<MySqlParameter> parametreler = new List<MySqlParameter>();

        /// <summary>
        /// Static initializers run in text order, so the settings above are already set when this
        /// string is built once at type initialization.
        /// </summary>
        public static String baglan = "server=" + server
        + ";port=" + port
        + ";database=" + database
        + ";user=" + user
        + ";password=" + password
        + ";charset=utf8";

        //Veri Tabanı Oluşturma
        public void db_olustur()
        {
            try
            {
                // The database name is left out so the connection can open before db_kantinmatik
                // exists.
                string connectionString = "server=" + server
                    + ";port=" + port
                    + ";user=" + user
                    + ";password=" + password
                    + ";charset=utf8";

                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    using (MySqlCommand command = connection.CreateCommand())
                    {
                        connection.Open();
                        command.CommandText = "CREATE DATABASE db_kantinmatik;";
                        // Any failure, including a database that already exists, ends in the empty
                        // catch, so callers cannot tell whether creation happened.
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }
            catch
            {
                
            }
        }

        //Database Bağlantı--------------------------------------------------------
        public void db_connect()
        {
            // Set before the attempt and cleared in the catch, so after the call it shows whether
            // Open succeeded.
            bagli = true;

            connection = new MySqlConnection("server=" + server
                + ";port=" + port
                + ";database=" + database
                + ";user=" + user
                + ";password=" + password
                + ";charset=utf8");
            
            try
            {
                connection.Open();
            }
            catch(Exception)
            {
                bagli = false;
            }
        }

        //Kriter Ekleme-------------------------------------------------------------
        public string sql_select_extra(string sql)
        {
            // Appends to whatever sql_select left in this.sql, so these methods must follow
            // sql_select in SQL clause order; e.g. sql_select("ogrenci","*") then
            // sql_select_extra("id=1") gives "SELECT * FROM ogrenci WHERE id=1".
            this.sql = this.sql + " WHERE " + sql;
            return this.sql;
        }
        public string sql_select_extra_letjoin(string sql)
        {
            this.sql = this.sql + " LEFT JOIN " + sql;
            return this.sql;
        }
        public string sql_select_extra_orderby(string sql)
        {
            this.sql = this.sql + " ORDER BY " + sql;
            return this.sql;
        }
        public string sql_select_extra_groupby(string sql)
        {
            this.sql = this.sql + " GROUP BY " + sql;
            return this.sql;
        }

        //SQL Select Sorgusu--------------------------------------------------------
        //SELECT
        //Örnek Kullanımı :---------------------------------------------------------
        //sql = sql_select(tableName, field);
        //sql = sql_select_extra(condition); --> Kriter Kullanarak
        public string sql_select(string tableName, string field)
        {
            // Overwrites earlier text, starting a new query for the extra methods to append to.
            sql = "SELECT " + field + " FROM " + tableName;
            return sql;
        }

        //Select Sorgusu Girdi Verme---------------------------------------------------
        //Bunuda Listbox,Grid View ve Combobox için Filtreleme amaçlı kullanabiliriz.
        //Örnek Kullanımı :--------------------------------------------------------
        //sql = variable
        //MySqlDataReader reader = sql_query_select(sql);
        public MySqlDataReader sql_query_select(string sql)
        {
            //Sorgu çalışmazsa önceki sorgunun okuyucusu dönmesin
            reader = null;
            // Without an open connection no command is made and null is returned.
            if(bagli)
            {
                try
                {
                    command = new MySqlCommand(sql, connection);
                    // Replaces the shared command, so a later sql_lastid reads from this select
                    // command.
                    reader = command.ExecuteReader();
                }
                catch
                {
                    
                }
            }
            // The reader stays open until the caller closes it, and the connector allows one open
            // reader per connection, so close it before running another command.
            return reader;
        }

        // SQL Insert Sorgusu
        //SQL Query 
        //Örnek Kullanımı :---------------------------------------------------------
        //sql = variable
        //etkilenen = sql_query(sql);
        //Hata durumunda 0 döner.
        public int sql_query(string sql)
        {
            // Turns empty quoted literals into SQL null, e.g. "VALUES ('a','')" becomes "VALUES
            // ('a',null)".
            sql = sql.Replace("''", "null");

            int query;
            command = new MySqlCommand(sql, connection);
            foreach (MySqlParameter parametre in parametreler)
            {
                command.Parameters.Add(parametre);
            }
            // Cleared before execution, so the parameters are spent even if the statement fails,
            // and numbering restarts at @deger0.
            parametreler.Clear();

            try
            {
                query = command.ExecuteNonQuery();
                return query;
            }
            catch
            {
                // A statement that changes no rows also returns 0, so 0 alone does not separate
                // failure from no effect.
                return 0;
            }
        }

        //Son İnsert Yapılan İd yi Bulma
        //Örnek Kullanımı :---------------------------------------------------------
        //string deger = sql_lastid();
        public string sql_lastid()
        {
            try
            {
                // Reads the id from the last command made by sql_query or sql_query_select, so
                // call this right after the insert's sql_query.
                long id = command.LastInsertedId;
                return id.ToString();
            }
            catch
            {
                // Returned on any exception, e.g. when no command has been created yet.
                return "0";
            }
        }

        //Values Ekleme SQL Insert için
        //Örnek Kullanımı :------------------------------------------------------
        //insert_values(fieldName,value);
        //insert_values(fieldName2,value2);
        //sql=sql_insert(tableName);
        //int insert=sql_query(sql);
        public void insert_values(string field, string value)
        {
            // Each new pair goes in front of the earlier ones in both lists, which keeps columns
            // and values aligned: insert_values("ad","Ali") then insert_values("sinif","") gives
            // field "sinif,ad" and value "null,@deger0".
            if (sayac == 0)
            {
                this.field = field;
                this.value = parametre_ekle(value);
            }
            else
            {
                this.field = field + "," + this.field;
                this.value = parametre_ekle(value) + "," + this.value;
            }
            sayac++;
        }

        private string parametre_ekle(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "null";
            }
            string ad = "@deger" + parametreler.Count;
            parametreler.Add(new MySqlParameter(ad, value));
            return ad;
        }

        //Sql Insert Sorgusu Üretme
        public string sql_insert(string tableName)
        {
            // Resets the counter so the next insert_values starts a new list; the queued
            // parameters stay for sql_query.
            sayac = 0;
            sql = "INSERT INTO " + tableName + " (" + field + ") VALUES (" + value + ")";
            this.value = "";
            this.field = "";
            return sql;
        }

        // SQL Update Sorgusu Kullanımı
        //Örnek Kullanımı :----------------------------------------------------------
        //update_values(fieldName,value);
        //update_values(fieldName2,value2);
        //sql_condition = kosul(fieldName, value);
        //sql_update(tableName,condition);
        //int update = sql_query(sql);

        //Update Fieldları Oluşturma
        public void update_values(string field, string value)
        {
            // Pairs are appended in call order; field starts empty and is left empty by
            // sql_insert, sql_update and sql_update_not_where, so the first pair gets no comma.
            if (this.field == "")
            {
                this.field = this.field + field + "=" + parametre_ekle(value);
            }
            else
            {
                this.field = this.field + "," + field + "=" + parametre_ekle(value);
            }
        }

        //Kriter Oluşturma: değer sorguya parametre olarak gider
        public string kosul(string field, string value)
        {
            // The value joins the parameter queue, so it is bound only when the statement is run
            // by sql_query; e.g. kosul("id","5") returns "id = @deger0" when nothing else is
            // queued.
            return field + " = " + parametre_ekle(value);
        }

        //Sql Update Sorgusu Oluşturma
        public string sql_update(string tableName, string condition)
        {
            sql = "UPDATE " + tableName + " SET " + field + " WHERE " + condition;
            // Updates never fill value; clearing field is what lets update_values start a fresh
            // SET list.
            this.value = "";
            this.field = "";
            return sql;
        }

        //Sql Update Sorgusu Oluşturma --Kriter olmadan
        //DIkkat Her Kayıdı günceller.

        public string sql_update_not_where(string tableName)
        {
            sql = "UPDATE " + tableName + " SET " + field;
            this.value = "";
            this.field = "";
            return sql;
        }

        //SQL Delete Sorgusu Kullanımı----------------------------------------------
        //Örnek Kullanımı :----------------------------------------------------------
        //sql_condition = kosul(fieldName, value);
        //sql=sql_delete(tableName,sql_condition);
        //int delete = sql_query(sql);
        public string sql_delete(string tableName, string condition)
        {
            // Leaves field and value untouched; a condition from kosul still needs sql_query to
            // bind its parameter.
            sql = "DELETE FROM " + tableName + " WHERE " + condition;
            return sql;
        }

        //DataGrid View İçin Adapter Tipinde---------------------------------
        public void sql_adapter(string sql, DataGridView name)
        {
            // If Fill fails, the catch leaves table empty, and the grid is bound to that empty
            // table in place of its earlier data.
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            try
            {
                adapter.Fill(table);
            }
            catch
            {

            }

            name.DataSource = table;
        }

        public void sql_adapter_combobox(string sql, ComboBox name)
        {
            // Same flow as sql_adapter: a failed query binds an empty table to the combo box.
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            try
            {
                adapter.Fill(table);
            }
            catch
            { 
            
            }
            
            name.DataSource = table;
        }

        public void sql_adapter_listbox(string sql, ListBox name)
        {
            // Same flow as sql_adapter: a failed query binds an empty table to the list box.
            adapter = new MySqlDataAdapter(sql, connection);
            table = new DataTable();
            try
            {
                adapter.Fill(table);
            }
            catch
            {

            }

            name.DataSource = table;
        }

        public void Close()
        {
            // connection is null until db_connect runs, so calling Close before it throws
            // NullReferenceException.
            connection.Close();
        }
    }
}
