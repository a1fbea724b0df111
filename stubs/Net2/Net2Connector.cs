// Stand-in for the Net2 access control server: not the real thing. It keeps users, cards and
// license plates, departments, access levels and a few system values in a SQLite file, so the
// sync service and the settings manager can run without a Net2 server.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace Net2Base.DAO
{
    /// <summary>
    /// Reads and writes the stand-in's SQLite file. Every call opens its own connection; a failing
    /// call returns null, false or -1 and leaves the reason in m().
    /// </summary>
    public class Net2Connector
    {
        /// <summary>The card type id of a license plate.</summary>
        private const int PlateCardType = 3;

        /// <summary>The user columns that the create and update calls write, in parameter order.</summary>
        private static readonly string[] UserColumns = {
            "AccessLevelID", "DepartmentID", "AntiPassbackUser", "AlarmUser", "FirstName", "MiddleName",
            "Surname", "Telephone", "Extension", "PIN", "ActivateDate", "Active", "Fax", "ExpiryDate",
            "Field1_100", "Field2_100", "Field3_50", "Field4_50", "Field5_50", "Field6_50", "Field7_50",
            "Field8_50", "Field9_50", "Field10_50", "Field11_50", "Field12_50", "Field13_Memo", "Field14_50"
        };

        private readonly string m_databasePath;
        private string m_lastError = "";

        public Net2Connector(string databasePath)
        {
            m_databasePath = databasePath;
        }

        /// <summary>
        /// Net2 is reachable: the database file opens (it is never created here) and the schema is
        /// in place.
        /// </summary>
        public bool F()
        {
            return Run(false, conn =>
            {
                string schema;
                using (Stream stream = typeof(Net2Connector).Assembly.GetManifestResourceStream("Net2Stub.schema.sql"))
                using (StreamReader reader = new StreamReader(stream))
                {
                    schema = reader.ReadToEnd();
                }
                using (SqliteCommand cmd = new SqliteCommand(schema, conn))
                {
                    cmd.ExecuteNonQuery();
                }
                return true;
            });
        }

        /// <summary>The last call's error message, "" when it succeeded.</summary>
        public string m()
        {
            return m_lastError;
        }

        /// <summary>Departments: columns DepartmentID (int) and Name.</summary>
        public DataSet Y()
        {
            return QueryIdAndName("SELECT DepartmentID, Name FROM Departments ORDER BY DepartmentID", "DepartmentID");
        }

        /// <summary>Access levels: columns AccessLevelID (int) and Name.</summary>
        public DataSet v()
        {
            return QueryIdAndName("SELECT AccessLevelID, Name FROM AccessLevels ORDER BY AccessLevelID", "AccessLevelID");
        }

        /// <summary>Runs the caller's query as it is; T names the row shape only.</summary>
        public DataSet b<T>(string sql)
        {
            return Run<DataSet>(null, conn =>
            {
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    return Fill(cmd, new DataSet());
                }
            });
        }

        /// <summary>The user exists.</summary>
        public bool n(int userId)
        {
            return Run(false, conn =>
            {
                if (UserExists(conn, userId)) return true;
                m_lastError = "User " + userId + " does not exist";
                return false;
            });
        }

        /// <summary>
        /// Creates a user and returns its new id, or -1. customFields[1..14] are Field1_100 to
        /// Field14_50; slot 0 is not used.
        /// </summary>
        public int a(int accessLevelId, int departmentId, bool antiPassbackUser, bool alarmUser, string firstName, string middleName, string surname, string telephone, string extension, string pin, DateTime activationDate, bool active, string fax, DateTime expiryDate, string[] customFields)
        {
            return Run(-1, conn =>
            {
                using (SqliteTransaction tx = conn.BeginTransaction())
                {
                    string sql = "INSERT INTO Users (" + string.Join(", ", UserColumns) + ") VALUES (@" + string.Join(", @", UserColumns) + ")";
                    using (SqliteCommand cmd = new SqliteCommand(sql, conn, tx))
                    {
                        AddUserParameters(cmd, accessLevelId, departmentId, antiPassbackUser, alarmUser, firstName, middleName, surname, telephone, extension, pin, activationDate, active, fax, expiryDate, customFields);
                        cmd.ExecuteNonQuery();
                    }
                    int userId;
                    using (SqliteCommand cmd = new SqliteCommand("SELECT last_insert_rowid()", conn, tx))
                    {
                        userId = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    tx.Commit();
                    return userId;
                }
            });
        }

        /// <summary>Updates an existing user; false when it does not exist.</summary>
        public bool a(int userId, int accessLevelId, int departmentId, bool antiPassbackUser, bool alarmUser, string firstName, string middleName, string surname, string telephone, string extension, string pin, DateTime activationDate, bool active, string fax, DateTime expiryDate, string[] customFields)
        {
            List<string> assignments = new List<string>();
            foreach (string column in UserColumns)
            {
                assignments.Add(column + " = @" + column);
            }
            string sql = "UPDATE Users SET " + string.Join(", ", assignments) + " WHERE UserID = @UserID";
            return Run(false, conn =>
            {
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    AddUserParameters(cmd, accessLevelId, departmentId, antiPassbackUser, alarmUser, firstName, middleName, surname, telephone, extension, pin, activationDate, active, fax, expiryDate, customFields);
                    cmd.Parameters.AddWithValue("@UserID", userId);
                    if (cmd.ExecuteNonQuery() > 0) return true;
                    m_lastError = "User " + userId + " does not exist";
                    return false;
                }
            });
        }

        /// <summary>
        /// Adds a token to a user: card type 3 is a license plate, any other type a card whose
        /// number is the token. A card or plate already held by anyone is refused.
        /// </summary>
        public bool A(string token, int cardType, int userId)
        {
            object cardNumber = DBNull.Value;
            object plate = DBNull.Value;
            if (cardType == PlateCardType)
            {
                plate = token;
            }
            else
            {
                int number;
                if (!int.TryParse(token, out number))
                {
                    m_lastError = "Card number '" + token + "' is not a number";
                    return false;
                }
                cardNumber = number;
            }
            return Run(false, conn =>
            {
                using (SqliteTransaction tx = conn.BeginTransaction())
                {
                    if (!UserExists(conn, userId))
                    {
                        m_lastError = "User " + userId + " does not exist";
                        return false;
                    }
                    using (SqliteCommand cmd = new SqliteCommand("SELECT COUNT(*) FROM Cards WHERE CardNumber = @number OR VehicleIndexKey = @plate", conn, tx))
                    {
                        cmd.Parameters.AddWithValue("@number", cardNumber);
                        cmd.Parameters.AddWithValue("@plate", plate);
                        if (Convert.ToInt64(cmd.ExecuteScalar()) > 0)
                        {
                            m_lastError = "Token '" + token + "' is already in use";
                            return false;
                        }
                    }
                    using (SqliteCommand cmd = new SqliteCommand("INSERT INTO Cards (CardNumber, VehicleIndexKey, UserID, CardTypeID, LostCard) VALUES (@number, @plate, @user, @type, 0)", conn, tx))
                    {
                        cmd.Parameters.AddWithValue("@number", cardNumber);
                        cmd.Parameters.AddWithValue("@plate", plate);
                        cmd.Parameters.AddWithValue("@user", userId);
                        cmd.Parameters.AddWithValue("@type", (short)cardType);
                        cmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                    return true;
                }
            });
        }

        /// <summary>Removes the card whose number is the token, or the plate that is the token.</summary>
        public bool h(string token)
        {
            return Run(false, conn =>
            {
                using (SqliteCommand cmd = new SqliteCommand("DELETE FROM Cards WHERE CAST(CardNumber AS TEXT) = @token OR VehicleIndexKey = @token", conn))
                {
                    cmd.Parameters.AddWithValue("@token", token);
                    if (cmd.ExecuteNonQuery() > 0) return true;
                    m_lastError = "Token '" + token + "' not found";
                    return false;
                }
            });
        }

        /// <summary>
        /// A user's tokens: Token (card number as text, or the plate), CardTypeID (Int16) and
        /// LostCard (Boolean).
        /// </summary>
        public DataSet V(int userId)
        {
            return Run<DataSet>(null, conn =>
            {
                using (SqliteCommand cmd = new SqliteCommand("SELECT CASE WHEN CardTypeID = @plateType THEN VehicleIndexKey ELSE CAST(CardNumber AS TEXT) END AS Token, CardTypeID, LostCard FROM Cards WHERE UserID = @user ORDER BY CardID", conn))
                {
                    cmd.Parameters.AddWithValue("@user", userId);
                    cmd.Parameters.AddWithValue("@plateType", PlateCardType);
                    DataSet ds = new DataSet();
                    DataTable table = ds.Tables.Add("Table");
                    table.Columns.Add("Token", typeof(string));
                    table.Columns.Add("CardTypeID", typeof(short));
                    table.Columns.Add("LostCard", typeof(bool));
                    return Fill(cmd, ds);
                }
            });
        }

        /// <summary>System value: duplicate PINs are allowed (default false).</summary>
        public bool af()
        {
            string value = SystemValue("AllowDuplicatePins");
            return value != null && (value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>System value: the PIN length (default 4).</summary>
        public int ag()
        {
            int length;
            return int.TryParse(SystemValue("PinLength"), out length) ? length : 4;
        }

        /// <summary>The id of the department with this name (case-insensitive), -1 when none.</summary>
        public int E(string name)
        {
            return Run(-1, conn =>
            {
                using (SqliteCommand cmd = new SqliteCommand("SELECT DepartmentID FROM Departments WHERE Name = @name COLLATE NOCASE ORDER BY DepartmentID LIMIT 1", conn))
                {
                    cmd.Parameters.AddWithValue("@name", name);
                    object id = cmd.ExecuteScalar();
                    if (id != null && id != DBNull.Value) return Convert.ToInt32(id);
                    m_lastError = "Department '" + name + "' not found";
                    return -1;
                }
            });
        }

        /// <summary>Creates a department.</summary>
        public bool d(string name)
        {
            return Run(false, conn =>
            {
                using (SqliteCommand cmd = new SqliteCommand("INSERT INTO Departments (Name) VALUES (@name)", conn))
                {
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.ExecuteNonQuery();
                    return true;
                }
            });
        }

        /// <summary>The access levels by id; empty when they cannot be read (m() tells why).</summary>
        public AccessLevels u()
        {
            Dictionary<int, string> levels = new Dictionary<int, string>();
            DataSet ds = v();
            if (ds != null)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    levels[(int)row["AccessLevelID"]] = row["Name"] as string;
                }
            }
            return new AccessLevels(levels);
        }

        /// <summary>Departments for the manager: column 0 is the id, column 1 the name.</summary>
        public DataSet X()
        {
            return Y();
        }

        /// <summary>
        /// Clears m(), runs the work on a new connection and returns its result; on an exception
        /// m() holds its message and failed is returned.
        /// </summary>
        private T Run<T>(T failed, Func<SqliteConnection, T> work)
        {
            m_lastError = "";
            try
            {
                using (SqliteConnection conn = Open())
                {
                    return work(conn);
                }
            }
            catch (Exception ex)
            {
                m_lastError = ex.Message;
                return failed;
            }
        }

        private SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + m_databasePath + ";FailIfMissing=True");
            conn.Open();
            return conn;
        }

        private static DataSet Fill(SqliteCommand cmd, DataSet ds)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        private static bool UserExists(SqliteConnection conn, int userId)
        {
            using (SqliteCommand cmd = new SqliteCommand("SELECT COUNT(*) FROM Users WHERE UserID = @user", conn))
            {
                cmd.Parameters.AddWithValue("@user", userId);
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Runs an id-and-name query into a table whose id column is int (SQLite's INTEGER reads
        /// as Int64 otherwise).
        /// </summary>
        private DataSet QueryIdAndName(string sql, string idColumn)
        {
            return Run<DataSet>(null, conn =>
            {
                using (SqliteCommand cmd = new SqliteCommand(sql, conn))
                {
                    DataSet ds = new DataSet();
                    DataTable table = ds.Tables.Add("Table");
                    table.Columns.Add(idColumn, typeof(int));
                    table.Columns.Add("Name", typeof(string));
                    return Fill(cmd, ds);
                }
            });
        }

        /// <summary>A value from SystemValues, null when it is missing or cannot be read.</summary>
        private string SystemValue(string name)
        {
            return Run<string>(null, conn =>
            {
                using (SqliteCommand cmd = new SqliteCommand("SELECT Value FROM SystemValues WHERE Name = @name", conn))
                {
                    cmd.Parameters.AddWithValue("@name", name);
                    object value = cmd.ExecuteScalar();
                    return (value == null || value == DBNull.Value) ? null : Convert.ToString(value);
                }
            });
        }

        private static void AddUserParameters(SqliteCommand cmd, int accessLevelId, int departmentId, bool antiPassbackUser, bool alarmUser, string firstName, string middleName, string surname, string telephone, string extension, string pin, DateTime activationDate, bool active, string fax, DateTime expiryDate, string[] customFields)
        {
            List<object> values = new List<object> {
                accessLevelId, departmentId, antiPassbackUser, alarmUser, firstName, middleName,
                surname, telephone, extension, pin, activationDate, active, fax, expiryDate
            };
            for (int i = 1; i <= 14; i++)
            {
                values.Add(customFields[i]);
            }
            for (int i = 0; i < UserColumns.Length; i++)
            {
                cmd.Parameters.AddWithValue("@" + UserColumns[i], values[i] ?? DBNull.Value);
            }
        }
    }
}
