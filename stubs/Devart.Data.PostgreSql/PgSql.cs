// Stand-in for Devart dotConnect for PostgreSQL (Devart.Data.PostgreSql), which no registry serves.
// Every call is handed on to Npgsql. It keeps what the program relies on from Devart: a reader holds
// all its rows at once (the code runs other commands while a reader is open), a transaction begun on
// a connection covers every command run on it, and a string value is sent untyped, as Devart's
// unprepared execution does, so that the server infers its type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace Devart.Data.PostgreSql
{
    public enum PgSqlType
    {
        Int, Integer, Int4, BigInt, SmallInt, VarChar, Text, Boolean, Date, Time, TimeStamp,
        Numeric, Double, Real, Array
    }

    public class PgSqlConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        internal PgSqlTransaction Transaccion;
        private string connectionString = "";

        public PgSqlConnection() { }
        public PgSqlConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public string Password
        {
            get { object p; return new NpgsqlConnectionStringBuilder(connectionString).TryGetValue("Password", out p) ? Convert.ToString(p) : null; }
            set { var b = new NpgsqlConnectionStringBuilder(connectionString) { Password = value }; connectionString = b.ConnectionString; }
        }

        public string UserId
        {
            get { object u; return new NpgsqlConnectionStringBuilder(connectionString).TryGetValue("Username", out u) ? Convert.ToString(u) : null; }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }

        public override void Open()
        {
            Inner.ConnectionString = connectionString;
            Inner.Open();
        }

        public override void Close()
        {
            Transaccion = null;
            Inner.Close();
        }

        public new PgSqlTransaction BeginTransaction() { return (PgSqlTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }

        /// <summary>
        /// The requested isolation level is not passed on, so the transaction starts at the
        /// server's default level; ADO.NET providers such as Devart's begin it at the level asked
        /// for.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            Transaccion = new PgSqlTransaction(this, Inner.BeginTransaction());
            return Transaccion;
        }

        protected override DbCommand CreateDbCommand() { return new PgSqlCommand("", this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class PgSqlTransaction : DbTransaction
    {
        private readonly PgSqlConnection connection;
        internal readonly NpgsqlTransaction Inner;

        internal PgSqlTransaction(PgSqlConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        protected override DbConnection DbConnection { get { return connection; } }

        public override void Commit() { Terminar(); Inner.Commit(); }
        public override void Rollback() { Terminar(); Inner.Rollback(); }

        private void Terminar()
        {
            if (connection.Transaccion == this) connection.Transaccion = null;
        }
    }

    public class PgSqlParameter : DbParameter
    {
        public PgSqlParameter() { }
        public PgSqlParameter(string name, PgSqlType type) { ParameterName = name; PgSqlType = type; }

        public PgSqlType PgSqlType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override int Size { get; set; }
        public override void ResetDbType() { }

        internal NpgsqlParameter ANpgsql()
        {
            var p = new NpgsqlParameter { ParameterName = ParameterName.TrimStart(':', '@') };
            object valor = Value ?? DBNull.Value;
            if (valor is PgSqlArray)
            {
                var arreglo = (PgSqlArray)valor;
                p.NpgsqlDbType = NpgsqlDbType.Array | Tipo(arreglo.ElementType);
                p.Value = arreglo.IsNull ? (object)DBNull.Value : arreglo.Valores;
            }
            else if (valor is string || (PgSqlType == PgSqlType.VarChar && valor != DBNull.Value))
            {
                // Devart writes an unprepared value into the statement as a literal: the server
                // gives it the type that the function or column expects. A number bound as VarChar
                // goes as its text.
                p.NpgsqlDbType = NpgsqlDbType.Unknown;
                p.Value = Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                p.Value = valor;
                if (PgSqlType != PgSqlType.Array) p.NpgsqlDbType = Tipo(PgSqlType);
            }
            return p;
        }

        internal static NpgsqlDbType Tipo(PgSqlType tipo)
        {
            switch (tipo)
            {
                case PgSqlType.Int:
                case PgSqlType.Integer:
                case PgSqlType.Int4: return NpgsqlDbType.Integer;
                case PgSqlType.BigInt: return NpgsqlDbType.Bigint;
                case PgSqlType.SmallInt: return NpgsqlDbType.Smallint;
                case PgSqlType.Text: return NpgsqlDbType.Text;
                case PgSqlType.Boolean: return NpgsqlDbType.Boolean;
                case PgSqlType.Date: return NpgsqlDbType.Date;
                case PgSqlType.Time: return NpgsqlDbType.Time;
                case PgSqlType.TimeStamp: return NpgsqlDbType.Timestamp;
                case PgSqlType.Numeric: return NpgsqlDbType.Numeric;
                case PgSqlType.Double: return NpgsqlDbType.Double;
                case PgSqlType.Real: return NpgsqlDbType.Real;
                default: return NpgsqlDbType.Varchar;
            }
        }
    }

    public class PgSqlParameterCollection : DbParameterCollection
    {
        private readonly List<PgSqlParameter> lista = new List<PgSqlParameter>();

        public PgSqlParameter Add(string name, PgSqlType type)
        {
            var p = new PgSqlParameter(name, type);
            lista.Add(p);
            return p;
        }

        public new PgSqlParameter this[string name]
        {
            get { return lista[IndexOf(name)]; }
            set { lista[IndexOf(name)] = value; }
        }

        public new PgSqlParameter this[int index]
        {
            get { return lista[index]; }
            set { lista[index] = value; }
        }

        public override int Count { get { return lista.Count; } }
        public override object SyncRoot { get { return lista; } }
        public override int Add(object value) { lista.Add((PgSqlParameter)value); return lista.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { lista.Clear(); }
        public override bool Contains(object value) { return lista.Contains(value as PgSqlParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)lista).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
        public override int IndexOf(object value) { return lista.IndexOf(value as PgSqlParameter); }
        public override int IndexOf(string parameterName)
        {
            string nombre = parameterName.TrimStart(':', '@');
            return lista.FindIndex(p => string.Equals(p.ParameterName.TrimStart(':', '@'), nombre, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) { lista.Insert(index, (PgSqlParameter)value); }
        public override void Remove(object value) { lista.Remove(value as PgSqlParameter); }
        public override void RemoveAt(int index) { lista.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { lista.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return lista[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { lista[index] = (PgSqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { this[parameterName] = (PgSqlParameter)value; }
    }

    public class PgSqlCommand : DbCommand
    {
        private readonly PgSqlParameterCollection parametros = new PgSqlParameterCollection();

        public PgSqlCommand() { }
        public PgSqlCommand(string commandText) { CommandText = commandText; }
        public PgSqlCommand(string commandText, PgSqlConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        /// <summary>
        /// CommandType is stored but never read when the command is built, so
        /// CommandType.StoredProcedure still sends CommandText as SQL text, unlike Devart, which
        /// calls the named procedure.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new PgSqlConnection Connection { get; set; }
        public new PgSqlParameterCollection Parameters { get { return parametros; } }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (PgSqlConnection)value; }
        }
        protected override DbParameterCollection DbParameterCollection { get { return parametros; } }
        protected override DbTransaction DbTransaction
        {
            get { return Connection == null ? null : Connection.Transaccion; }
            set { }
        }

        /// <summary>
        /// Cancel and Prepare do nothing in this stub, unlike Devart, where Cancel asks the server
        /// to stop the running command and Prepare prepares the statement.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new PgSqlParameter(); }

        private NpgsqlCommand Crear()
        {
            var cmd = new NpgsqlCommand(CommandText, Connection.Inner) { CommandTimeout = CommandTimeout };
            if (Connection.Transaccion != null) cmd.Transaction = Connection.Transaccion.Inner;
            foreach (PgSqlParameter p in parametros) cmd.Parameters.Add(p.ANpgsql());
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (var cmd = Crear()) return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (var cmd = Crear()) return cmd.ExecuteScalar();
        }

        public new PgSqlDataReader ExecuteReader() { return (PgSqlDataReader)ExecuteDbDataReader(CommandBehavior.Default); }

        /// <summary>
        /// The behavior argument is ignored, so flags such as CommandBehavior.CloseConnection or
        /// SingleRow have no effect here, unlike in Devart's command.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            using (var cmd = Crear())
            using (var lector = cmd.ExecuteReader())
            {
                var nombres = new string[lector.FieldCount];
                var tipos = new Type[lector.FieldCount];
                for (int i = 0; i < lector.FieldCount; i++)
                {
                    nombres[i] = lector.GetName(i);
                    tipos[i] = lector.GetFieldType(i);
                }
                var filas = new List<object[]>();
                while (lector.Read())
                {
                    var fila = new object[lector.FieldCount];
                    lector.GetValues(fila);
                    filas.Add(fila);
                }
                return new PgSqlDataReader(nombres, tipos, filas, lector.RecordsAffected);
            }
        }
    }

    /// <summary>A reader that holds all the rows of its result.</summary>
    public class PgSqlDataReader : DbDataReader
    {
        private readonly string[] nombres;
        private readonly Type[] tipos;
        private readonly List<object[]> filas;
        private readonly int afectados;
        private int actual = -1;
        private bool cerrado;

        internal PgSqlDataReader(string[] nombres, Type[] tipos, List<object[]> filas, int afectados)
        {
            this.nombres = nombres;
            this.tipos = tipos;
            this.filas = filas;
            this.afectados = afectados;
        }

        public override bool Read() { return ++actual < filas.Count; }
        /// <summary>
        /// Only the first result set is kept: NextResult always answers false, even for a batch of
        /// several statements, whose results a Devart reader steps through.
        /// </summary>
        public override bool NextResult() { return false; }
        public override void Close() { cerrado = true; }
        public override bool IsClosed { get { return cerrado; } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return nombres.Length; } }
        public override bool HasRows { get { return filas.Count > 0; } }
        public override int RecordsAffected { get { return afectados; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override string GetName(int ordinal) { return nombres[ordinal]; }
        public override Type GetFieldType(int ordinal) { return tipos[ordinal]; }
        /// <summary>
        /// Gives the .NET type name (for example Int32), not the PostgreSQL type name that a Devart
        /// reader gives.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return tipos[ordinal].Name; }
        public override int GetOrdinal(string name)
        {
            int i = Array.FindIndex(nombres, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }
        public override object GetValue(int ordinal) { return filas[actual][ordinal]; }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            Array.Copy(filas[actual], values, n);
            return n;
        }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) == DBNull.Value; }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        public TimeSpan GetTimeSpan(int ordinal) { return (TimeSpan)GetValue(ordinal); }

        public PgSqlArray GetPgSqlArray(int ordinal)
        {
            object valor = GetValue(ordinal);
            if (valor == DBNull.Value) return PgSqlArray.Null;
            var arreglo = (Array)valor;
            // The element type is always reported as Int, whatever the column holds, unlike
            // Devart, which reports the array's own element type.
            return new PgSqlArray(PgSqlType.Int, 1, arreglo.Length) { Valores = arreglo };
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }

    public class PgSqlDataAdapter : DbDataAdapter
    {
        public PgSqlDataAdapter(PgSqlCommand selectCommand) { SelectCommand = selectCommand; }
        public PgSqlDataAdapter(string selectCommandText, PgSqlConnection connection) : this(new PgSqlCommand(selectCommandText, connection)) { }
    }

    /// <summary>A one-dimensional array value, read from or written to an array column.</summary>
    public struct PgSqlArray : IEnumerable
    {
        public static readonly PgSqlArray Null = new PgSqlArray();

        internal Array Valores;
        public PgSqlType ElementType { get; private set; }

        /// <summary>
        /// The rank is ignored and only the first dimension is used, so every array here is
        /// one-dimensional, unlike Devart's PgSqlArray, which can hold several dimensions.
        /// </summary>
        public PgSqlArray(PgSqlType elementType, int rank, params int[] dimensions) : this()
        {
            ElementType = elementType;
            Valores = Array.CreateInstance(elementType == PgSqlType.Int || elementType == PgSqlType.Integer ? typeof(int) : typeof(object), dimensions.Length > 0 ? dimensions[0] : 0);
        }

        public bool IsNull { get { return Valores == null; } }

        // Subscripts start at 1, as in PostgreSQL.
        public void SetValue(object value, params int[] indices) { Valores.SetValue(Convert.ChangeType(value, Valores.GetType().GetElementType()), indices[0] - 1); }

        public object GetValue(params int[] indices) { return Valores.GetValue(indices[0] - 1); }

        public IEnumerator GetEnumerator() { return (Valores ?? new object[0]).GetEnumerator(); }
    }
}
