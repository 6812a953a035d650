/*
 * Holds a MySQL data reader and its connection so one kill call can release both. kill closes and
 * disposes each one that is still set, clears its reference, and then forces a garbage collection.
 */
using System;
using MySql.Data.MySqlClient;

namespace MelriRia
{
    public class mysqlReaderKiller
    {
        private MySqlDataReader m_reader;
        private MySqlConnection m_conn;

        public mysqlReaderKiller(
            MySqlDataReader reader,
            MySqlConnection connector
            )
        {
            m_reader = reader;
            m_conn = connector;
        }

        /// <summary>
        /// Calling kill a second time does nothing beyond the collection, because both fields are
        /// null after the first call.
        /// </summary>
        public void kill()
        {
            if (m_reader != null)
            {
                if (m_reader.IsClosed == false)
                    m_reader.Close();
                m_reader.Dispose();
                m_reader = null;
            }
            if(m_conn != null)
            {
                if (m_conn.State == System.Data.ConnectionState.Open)
                    m_conn.Close();
                m_conn.Dispose();
                m_conn = null;
            }
            GC.Collect();
        }
    }
}
