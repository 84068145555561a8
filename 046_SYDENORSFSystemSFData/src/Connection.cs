/*
 * Holds the settings for one database connection and manages its live IDbConnection and optional
 * transaction. A Connection creates its connection and provider helper lazily through Generator on
 * first read and caches both, while the connection string is rebuilt by Utility on every read. A
 * transaction can only be started, committed or rolled back when IsTransactionable is set, and
 * Close rolls back any pending transaction before closing. ConnectionCollection looks connections
 * up by name and disposes them together. PlatformConnection is an abstract hook kept in a static
 * property shared by all connections.
 */
using System;
using System.Data;
using SYDENOR.SFSystem.SFData.Utilities;
using SYDENOR.SFSystem.SFData.Interfaces;
using SYDENOR.SFSystem.SFData.Enums;
using System.Collections.ObjectModel;

namespace SYDENOR.SFSystem.SFData
{
    public class Connection : ICloneable, IDisposable
    {
        private string _Name = "";
        private string _DataSource = "";
        private string _UserName = "";
        private string _Password = "";
        private int _Port = -1;
        private string _Database = "";
        private bool _IsTransactionable = false;
        private IDbTransaction _Transaction= null;
        private IDbConnection _OpenedConnection = null;
        private IHelper _HelperManager = null;
        /// <summary>
        /// Used unless the connection-string constructor or the property sets another provider.
        /// </summary>
        private PROVIDER_TYPE _ProviderType = PROVIDER_TYPE.SQLSERVER2008;

        /// <summary>
        /// Static, so every Connection in the process sees the same PlatformConnection instance.
        /// </summary>
        public static PlatformConnection PlatformConnection{get;set;}

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        public int Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        public string Database
        {
            get { return _Database; }
            set { _Database = value; }
        }

        public int TimeOut { get; set; }

        /// <summary>
        /// Recomputed on each read, so it reflects later changes to DataSource, Database or the
        /// other settings.
        /// </summary>
        public string ConnectionString
        {
            get { return GetConnectionString(); }
        }

        public bool IsTransactionable
        {
            get { return _IsTransactionable; }
            set { _IsTransactionable = value; }
        }

        public IDbTransaction Transaction
        {
            get { return _Transaction; }
            set { _Transaction = value; }
        }

        /// <summary>
        /// The first read builds the connection through Generator and caches it. Later reads return
        /// the same object until the setter replaces it or Dispose clears it.
        /// </summary>
        public IDbConnection OpenedConnection
        {
            get 
            {
                if (_OpenedConnection == null)
                    _OpenedConnection = Generator.GenerateConnection(this, false);


                return _OpenedConnection; 
            }
            set { _OpenedConnection = value; }
        }

        /// <summary>
        /// Built once from the settings current at first read and cached. There is no setter, so
        /// changing ProviderType afterwards does not rebuild the helper.
        /// </summary>
        public IHelper HelperManager
        {
            get
            {
                if (_HelperManager == null)
                {
                    _HelperManager = Generator.GenerateProvider(this);
                }

                return _HelperManager;
            }
        }

        public PROVIDER_TYPE ProviderType
        {
            get { return _ProviderType; }
            set { _ProviderType = value; }
        }

  

        public Connection() { }

        /// <summary>
        /// ProviderType is assigned before the string is parsed, so it is already in place when
        /// Utility fills in the remaining fields.
        /// </summary>
        public Connection(PROVIDER_TYPE ProviderType_,string ConnectionString_)
        {
            this.ProviderType = ProviderType_;
            Utility.AssignConnectionParameters(this, ConnectionString_);
        }

        /// <summary>
        /// Leaves ProviderType at its default and TimeOut at 0.
        /// </summary>
        public Connection(string Name_, string DataSource_, string UserName_, string Password_, int Port_, string Database_)
        {
            this.Name = Name_;
            this.DataSource = DataSource_;
            this.UserName = UserName_;
            this.Password = Password_;
            this.Port = Port_;
            this.Database = Database_;
        }

   


        /// <summary>
        /// IDbTransaction oluşturur.
        /// </summary>
        public void BeginTransaction()
        {
            if (IsTransactionable)
            {
                // Only the Closed state triggers Open. The transaction uses ReadUncommitted, so
                // reads inside it can see other sessions' uncommitted changes.
                if (this.OpenedConnection.State == ConnectionState.Closed)
                    this.Open();
                this.Transaction = OpenedConnection.BeginTransaction(IsolationLevel.ReadUncommitted);
            }
            else
            {
                throw new Exception("Connection Is Not Transactinable");
            }
        }

        public void Open()
        {
            // If no connection object exists, builds a SqlConnection from the current connection
            // string. Otherwise it opens only when not already Open, so a repeated call does
            // nothing.
            if (OpenedConnection == null)
            {
                OpenedConnection = new System.Data.SqlClient.SqlConnection(GetConnectionString());
            }
            else if (OpenedConnection.State != ConnectionState.Open)
                OpenedConnection.Open();
        }

        public void RollBack()
        {
            if (this.IsTransactionable)
            {
                // With no pending transaction nothing happens. Disposing and clearing the field
                // lets BeginTransaction start a fresh one later.
                if (this.Transaction != null)
                {
                    this.Transaction.Rollback();
                    this.Transaction.Dispose();
                    this.Transaction = null;
                }
            }
            else
            {
                throw new Exception("Connection Is Not Transactinable");
            }
        }

        public void Close()
        {
            // Rolls back a pending transaction even when IsTransactionable is false, so work must
            // be committed before Close or it is discarded.
            if (this.Transaction != null)
            {
                this.Transaction.Rollback();
                this.Transaction.Dispose();
                this.Transaction = null;
            }
            OpenedConnection.Close();
        }

        public void CommitTransaction()
        {
            if (this.IsTransactionable)
            {
                // Mirrors RollBack: commits, disposes and clears the transaction, and does nothing
                // if none is pending.
                if (Transaction != null)
                {
                    Transaction.Commit();
                    Transaction.Dispose();
                    Transaction = null;
                }
            }
            else
            {
                throw new Exception("Connection Is Not Transactinable");
            }
        }

        public string GetConnectionString()
        {
            return Utility.GetConnectionString(this);
        }

        /// <summary>
        /// Copies only the settings. IsTransactionable, the open connection, the transaction and
        /// the helper are not copied, so the clone starts closed.
        /// </summary>
        public object Clone()
        {
            Connection Connection_ = new Connection(this.Name, this.DataSource, this.UserName, this.Password, this.Port, this.Database);
            Connection_.ProviderType = this.ProviderType;
            Connection_.TimeOut = this.TimeOut;
            return Connection_;
        }

        /// <summary>
        /// Closes and disposes the live connection. Setting it to null means the next
        /// OpenedConnection read builds a new one.
        /// </summary>
        public void Dispose()
        {
            if (this.OpenedConnection != null)
            {
                this.OpenedConnection.Close();
                this.OpenedConnection.Dispose();
                this.OpenedConnection = null;
            }

            GC.SuppressFinalize(this);
        }


    }

    public class ConnectionCollection:Collection<Connection>,IDisposable
    {
        /// <summary>
        /// Returns the first connection whose name matches case-sensitively, or null if none does.
        /// </summary>
        public Connection Find(string Name_)
        {
            foreach (Connection Connection_ in this)
            {
                if (Connection_.Name == Name_)
                {
                    return Connection_;
                }
            }
            return null;
        }

        public void Dispose()
        {
            // Each connection is disposed, closing its live connection, before the collection is
            // emptied.
            foreach (Connection Connection_ in this)
            {
                Connection_.Dispose();
            }
            this.Clear();
            this.ClearItems();
            GC.SuppressFinalize(this);
        }
    }

    public abstract class PlatformConnection
    {
         /// <summary>
        /// Yeterli Connectionlar Sağlanmadığı Zaman Bu metod ile Dışarıdan Connection Üretilir
        /// </summary>
        public abstract Connection GetPlatformConnection();
   
    }

  
}
