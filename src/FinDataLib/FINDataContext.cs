/*
 * LINQ to SQL context over the finance database. Its connection comes from the App.config
 * connection string FINConnectionString, through the ADO.NET provider that the string's provider
 * name registers, so the program runs on whichever provider App.config names.
 */
using System.ComponentModel;
using System.Configuration;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;

namespace FinDataLib
{
    [Database(Name = "FIN")]
    public partial class FINDataContext : DataContext
    {
        /// <summary>
        /// One mapping source is shared by every context, so the attribute mapping of the entity
        /// classes is read once and reused rather than rebuilt for each new FINDataContext.
        /// </summary>
        static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Each context gets a fresh, unopened connection, which DataContext opens and closes
        /// around each query and SubmitChanges; the context tracks the entities it loads until it
        /// is disposed.
        /// </summary>
        public FINDataContext() : base(CreateConnection(), mappingSource)
        {
        }

        static DbConnection CreateConnection()
        {
            // App.config must hold an entry named FINConnectionString whose providerName is
            // registered with DbProviderFactories; GetFactory throws ArgumentException for a name
            // that is not registered.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["FINConnectionString"];
            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            return connection;
        }

        /// <summary>
        /// Each property returns the context's table for its entity type; a query built on it runs
        /// against the database only when it is enumerated, as FirstOrDefault does in clsDealers
        /// and frmSMSConfiguration.
        /// </summary>
        public Table<MessageConfig> MessageConfigs => GetTable<MessageConfig>();
        public Table<SMSConfig> SMSConfigs => GetTable<SMSConfig>();
        public Table<Dealer> Dealers => GetTable<Dealer>();
    }

    /// <summary>
    /// Raises the change notifications LINQ to SQL tracks and bindings show, as designer-made
    /// entities do.
    /// </summary>
    public abstract class Entity : INotifyPropertyChanging, INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            // An equal value raises neither event, so writing back a field's current value does
            // not mark the entity changed: setting SMSAPIID from "abc" to "abc" returns here.
            if (Equals(field, value))
                return;
            // PropertyChanging must come before the assignment, because LINQ to SQL copies the
            // original values on this event and SubmitChanges compares against that copy to build
            // the UPDATE.
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(name));
            field = value;
            // PropertyChanged comes after the assignment so that bound editors re-read the new
            // value; CallerMemberName makes name the property's name, such as Token, which is the
            // name bindings match on.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// Storage names the backing field, so LINQ to SQL fills the fields directly when it loads
    /// rows, and no change events fire while it does.
    /// </summary>
    [Table(Name = "dbo.MessageConfig")]
    public class MessageConfig : Entity
    {
        int _Id;
        bool _SMS, _Mail;
        string _Message, _MessageName, _MessageType, _Language;
        string _Field1, _Field2, _Field3, _Field4, _Field5, _Field6, _Field7, _Field8;

        /// <summary>
        /// Because of IsDbGenerated with AutoSync.OnInsert, a new row keeps Id 0 until
        /// SubmitChanges inserts it; the identity value the database assigned is then read back
        /// into _Id.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id { get => _Id; set => Set(ref _Id, value); }
        [Column(Storage = "_SMS", DbType = "Bit NOT NULL")]
        public bool SMS { get => _SMS; set => Set(ref _SMS, value); }
        [Column(Storage = "_Mail", DbType = "Bit NOT NULL")]
        public bool Mail { get => _Mail; set => Set(ref _Mail, value); }
        [Column(Storage = "_Message", DbType = "NVarChar(MAX)")]
        public string Message { get => _Message; set => Set(ref _Message, value); }
        [Column(Storage = "_MessageName", DbType = "NVarChar(100)")]
        public string MessageName { get => _MessageName; set => Set(ref _MessageName, value); }
        [Column(Storage = "_MessageType", DbType = "NVarChar(50)")]
        public string MessageType { get => _MessageType; set => Set(ref _MessageType, value); }
        [Column(Storage = "_Language", DbType = "NVarChar(10)")]
        public string Language { get => _Language; set => Set(ref _Language, value); }
        [Column(Storage = "_Field1", DbType = "NVarChar(50)")]
        public string Field1 { get => _Field1; set => Set(ref _Field1, value); }
        [Column(Storage = "_Field2", DbType = "NVarChar(50)")]
        public string Field2 { get => _Field2; set => Set(ref _Field2, value); }
        [Column(Storage = "_Field3", DbType = "NVarChar(50)")]
        public string Field3 { get => _Field3; set => Set(ref _Field3, value); }
        [Column(Storage = "_Field4", DbType = "NVarChar(50)")]
        public string Field4 { get => _Field4; set => Set(ref _Field4, value); }
        [Column(Storage = "_Field5", DbType = "NVarChar(50)")]
        public string Field5 { get => _Field5; set => Set(ref _Field5, value); }
        [Column(Storage = "_Field6", DbType = "NVarChar(50)")]
        public string Field6 { get => _Field6; set => Set(ref _Field6, value); }
        [Column(Storage = "_Field7", DbType = "NVarChar(50)")]
        public string Field7 { get => _Field7; set => Set(ref _Field7, value); }
        [Column(Storage = "_Field8", DbType = "NVarChar(50)")]
        public string Field8 { get => _Field8; set => Set(ref _Field8, value); }
    }

    [Table(Name = "dbo.SMSConfig")]
    public class SMSConfig : Entity
    {
        int _Id;
        string _SMSAPIID, _SMSAPIKey, _Token;
        /// <summary>
        /// Nullable because the DateTime column allows NULL, as it is before any token has been
        /// stored.
        /// </summary>
        System.DateTime? _TokenDate;

        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id { get => _Id; set => Set(ref _Id, value); }
        [Column(Storage = "_SMSAPIID", DbType = "NVarChar(200)")]
        public string SMSAPIID { get => _SMSAPIID; set => Set(ref _SMSAPIID, value); }
        [Column(Storage = "_SMSAPIKey", DbType = "NVarChar(200)")]
        public string SMSAPIKey { get => _SMSAPIKey; set => Set(ref _SMSAPIKey, value); }
        [Column(Storage = "_Token", DbType = "NVarChar(MAX)")]
        public string Token { get => _Token; set => Set(ref _Token, value); }
        [Column(Storage = "_TokenDate", DbType = "DateTime")]
        public System.DateTime? TokenDate { get => _TokenDate; set => Set(ref _TokenDate, value); }
    }

    [Table(Name = "dbo.Dealer")]
    public class Dealer : Entity
    {
        int _Id;
        string _Name;

        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id { get => _Id; set => Set(ref _Id, value); }
        [Column(Storage = "_Name", DbType = "NVarChar(100)")]
        public string Name { get => _Name; set => Set(ref _Name, value); }
    }
}
