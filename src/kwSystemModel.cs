/*
 * Defines the Entity Framework 6 database context for the kwSystem data model, along with three
 * fixed-layout structs for exchanging records with unmanaged code. The context turns off database
 * initialization, proxy creation and save-time validation, and sets long command timeouts. It
 * exposes one set per entity table. It also adds two helpers. Replace marks a whole entity for
 * update on the next SaveChanges. ExecuteTransaction opens the underlying connection, runs caller
 * code inside a database transaction and always closes the connection again.
 */
namespace kwSystemModel.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Data.SqlClient;
    using System.Data.Entity.Core.EntityClient;
    using System.Runtime.InteropServices;
    using System.Data.Entity.Core.Objects;
    using EntityState = System.Data.Entity.EntityState;
    
    public class kwSystemContext : DbContext
    {
        static kwSystemContext()
        {
            // Passing null turns off database initialization, so EF never creates or migrates the
            // schema and expects the database to exist already.
            Database.SetInitializer<kwSystemContext>(null);
        }

        public kwSystemContext()
            : base("Name=kwSystemContext")
        {
            // With proxies off, entities are plain instances, so lazy loading and proxy-based
            // change tracking are not available; related data must be loaded explicitly.
            Configuration.ProxyCreationEnabled = false;
            Configuration.ValidateOnSaveEnabled = false;
            // The timeout is in seconds, so 1200 allows commands to run for up to twenty minutes.
            Database.CommandTimeout = 1200;
        }

        /// <summary>
        /// The string goes straight to the DbContext base constructor, which accepts either a full
        /// connection string or a "name=" entry from the configuration file.
        /// </summary>
        public kwSystemContext(string strConnectString)
            : base(strConnectString)
        {
            this.Configuration.ProxyCreationEnabled = false;
            this.Configuration.ValidateOnSaveEnabled = false;
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder(Database.Connection.ConnectionString);
            sqlBuilder.IntegratedSecurity = false;
            sqlBuilder.PersistSecurityInfo = true;
            sqlBuilder.ConnectTimeout = 720;
            EntityConnectionStringBuilder efBuilder = new EntityConnectionStringBuilder();
            efBuilder.ProviderConnectionString = sqlBuilder.ToString();
            efBuilder.Provider = "System.Data.SqlClient";

            ((IObjectContextAdapter) this).ObjectContext.CommandTimeout = 1200;
        }

        /// <summary>
        /// Schedules an update of every mapped column of the entity on the next SaveChanges;
        /// nothing is written until the caller saves.
        /// </summary>
        public void Replace<TEntity>(TEntity entity)
            where TEntity : class
        {
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }

            var entry = Entry(entity);

            // An entity already tracked by this context gets its current values refreshed from the
            // instance; a detached one is attached first so its state can be set.
            if (entry.State != EntityState.Detached)
            {
                entry.CurrentValues.SetValues(entity);
            }
            else
            {
                // If another instance with the same key is already tracked, EF throws
                // InvalidOperationException here.
                Set<TEntity>().Attach(entity);
            }
            // Setting Modified flags all properties as changed. So the generated UPDATE includes
            // every column, not just the ones that differ.
            entry.State = EntityState.Modified;
        }

        public bool ExecuteTransaction(Action action)
        {
            return ExecuteTransaction(action, IsolationLevel.ReadCommitted);
        }

        /// <summary>
        /// Returns true when the action finished and the commit succeeded. If the action or the
        /// commit throws, the exception is swallowed, the transaction is rolled back and the method
        /// returns false.
        /// </summary>
        public bool ExecuteTransaction(Action action, IsolationLevel level)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            ObjectContext context = ((IObjectContextAdapter) this).ObjectContext;
            bool committed = false;
            // A Broken connection must be closed before it can be reopened. An Open connection is
            // used as it is, and any other state falls through unchanged to BeginTransaction.
            switch (context.Connection.State)
            {
                case ConnectionState.Broken:
                   context.Connection.Close();
                   context.Connection.Open();
                   break;
                case ConnectionState.Closed:
                   context.Connection.Open();
                   break;
            }
            // Uses the ObjectContext's connection rather than DbContext.Database.Connection, so
            // the transaction is begun on the entity connection that this context's ObjectContext
            // works through.
            DbTransaction dbTransaction = context.Connection.BeginTransaction(level);
            try
            {
                action();
                dbTransaction.Commit();
                committed = true;
            }
            catch (Exception)
            {
                committed = false;
                // If Rollback itself throws, that exception is not caught and escapes the method
                // after the finally block runs.
                dbTransaction.Rollback();
            }
            finally
            {
                // The connection is closed on every path, even if it was already open before the
                // call, so callers should not expect it to stay open afterwards.
                if ((context.Connection != null) && ((context.Connection.State != ConnectionState.Closed)))
                {
                    context.Connection.Close();
                }
            }

            return committed;
        }

        public DbSet<city> cities { get; set; }
        public DbSet<codeaudit> codeaudits { get; set; }
        public DbSet<codecurrent> codecurrents { get; set; }
        public DbSet<codeerror> codeerrors { get; set; }
        public DbSet<codeexception> codeexceptions { get; set; }
        public DbSet<codeprocess> codeprocesses { get; set; }
        public DbSet<configinfo> configinfoes { get; set; }
        public DbSet<configinfodetail> configinfodetails { get; set; }
        public DbSet<county> counties { get; set; }
        public DbSet<eroomblacklist> eroomblacklists { get; set; }
        public DbSet<examinformation> examinformations { get; set; }
        public DbSet<examlevel> examlevels { get; set; }
        public DbSet<examroom> examrooms { get; set; }
        public DbSet<examscene> examscenes { get; set; }
        public DbSet<examsettingjianyi> examsettingjianyis { get; set; }
        public DbSet<examsettingxinxi> examsettingxinxis { get; set; }
        public DbSet<examsite> examsites { get; set; }
        public DbSet<examtask> examtasks { get; set; }
        public DbSet<examtime> examtimes { get; set; }
        public DbSet<function> functions { get; set; }
        public DbSet<grade> grades { get; set; }
        public DbSet<infoescene> infoescenes { get; set; }
        public DbSet<infoesite> infoesites { get; set; }
        public DbSet<infopackage> infopackages { get; set; }
        public DbSet<infoeroom> infoerooms { get; set; }
        public DbSet<infoeroomcount> infoeroomcounts { get; set; }
        public DbSet<organization> organizations { get; set; }
        public DbSet<organizationblacklist> organizationblacklists { get; set; }
        public DbSet<photostudent> photostudents { get; set; }
        public DbSet<province> provinces { get; set; }
        public DbSet<quizdetail> quizdetails { get; set; }
        public DbSet<quizdetailtwo> quizdetailtwos { get; set; }
        /// <summary>
        /// The property name differs from the entity type name, so queries use scoredetails for
        /// resultdetail rows.
        /// </summary>
        public DbSet<resultdetail> scoredetails { get; set; }
        public DbSet<resultdetailtwo> scoredetailtwos { get; set; }
        public DbSet<resultinfo> resultinfoes { get; set; }
        public DbSet<resultinfotwo> resultinfoetwos { get; set; }
        public DbSet<role>  roles { get; set; }
        public DbSet<rolefunction> rolefunctions { get; set; }
        public DbSet<school> schools { get; set; }
        public DbSet<schoolesite> schoolesites { get; set; }
        public DbSet<scorepartition> scorepartitions { get; set; }
        public DbSet<softversion> softversions { get; set; }
        public DbSet<student> students { get; set; }
        public DbSet<studentarchive> studentarchives { get; set; }
        public DbSet<studentback> studentbacks { get; set; }
        public DbSet<typegrade> typegrades { get; set; }
        public DbSet<typescorepartition> typescorepartitions { get; set; }
        public DbSet<user> users { get; set; }
        public DbSet<usernotice> usernotices { get; set; }
        public DbSet<bigquesdetail> bigquesdetails { get; set; }
        public DbSet<bigquesdetailtwo> bigquesdetailtwos { get; set; }
        public DbSet<codeanalyse> codeanalyses { get; set; }
        public DbSet<reviewlog> reviewlogs { get; set; }
        public DbSet<inforesultinfo> inforesultinfos { get; set; }
        public DbSet<inforesultdetail> inforesultdetails { get; set; }
        public DbSet<inforesultback> inforesultbacks { get; set; }
        public DbSet<knowledge> knowledges { get; set; }
        public DbSet<studentlog> studentlogs { get; set; }
        public DbSet<userrelation> userrelations { get; set; }
        public DbSet<usersoft> usersofts { get; set; }

        public DbSet<infolog> infologs { get; set; }
        public DbSet<judgeresult> judgeresults { get; set; }

        public DbSet<judgesetting> judgesettings { get; set; }
        public DbSet<tempbigquesdetail> tempbigquesdetails { get; set; }

        public DbSet<examfile> examfiles { get; set; }
        public DbSet<studentarchivelog> studentarchivelogs { get; set; }
        public DbSet<examroomstatus> examroomstatuses { get; set; }
        public DbSet<discipline> disciplines { get; set; }
        /// <summary>
        /// The property is named quizinfoes, although the entity type is ykquizinfo.
        /// </summary>
        public DbSet<ykquizinfo> quizinfoes { get; set; }
        public DbSet<scorecombine> scorecombines { get; set; }
        public DbSet<subject> subjects { get; set; }
        public DbSet<examsubjecttime> examsubjecttime { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // With both cascade-delete conventions removed, deleting a principal row does not
            // cascade to dependents. Dependent rows must be removed first, or the delete fails on
            // the foreign key.
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            modelBuilder.Conventions.Remove<ManyToManyCascadeDeleteConvention>();
            // Without pluralizing, each table name matches its entity class name exactly, for
            // example city rather than cities.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }

    /// <summary>
    /// Struct fields are laid out sequentially in declaration order, which fixes the byte layout
    /// when instances are copied to or from unmanaged memory.
    /// </summary>
    public struct MARKLIST
    {
        public int seqno;
        /// <summary>
        /// When marshaled, this field becomes an inline block of 32 bytes within the struct, not a
        /// pointer. The array should hold at least that many elements.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] QUESID;

        public int CZTType;
        /// <summary>
        /// Marshals as 41 inline bytes, the same width as TestTypeName in MARKTOT.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] CZTName;

        public int iElective;
        public int ElectiveMkCode;
        public float zmark;
        public float mark;
    }

    /// <summary>
    /// Has the same sequential layout as MARKLIST: an int, 41 inline bytes, then another int.
    /// </summary>
    public struct MARKTOT
    {
        public int TestTypeID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 41)]
        public byte[] TestTypeName;

        public int TestNum;
    };

    /// <summary>
    /// Marshaled as 21 bytes, then 256 bytes, then the int record count, with padding before the
    /// int as set by the default packing.
    /// </summary>
    public struct FileHeadst
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
        public byte[] testflag;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] department;
        public int recordcount;
    };
}
