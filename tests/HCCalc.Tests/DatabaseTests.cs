/*
 * Builds one fresh database for the test collection and checks the repository's user, role, asset
 * and version handling against it. The fixture creates a unique temporary directory, points
 * DataDirectory there, and runs the schema, without its version-2 lines, together with the seed.
 * It then constructs EURRepository once, so the first open, and its upgrade, happen before any
 * test. The database and the static AppGlobals filter are shared by every test in the collection,
 * so rows saved by one test stay visible to the others; that is why each test saves its assets
 * under its own name.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Linq;
using HCCalc.Models;
using HCCalc.Utils;
using Xunit;

namespace HCCalc.Tests
{
    /// <summary>
    /// The one database of the test run. EURRepository's LINQ context is static and opens on the
    /// first construction, so every test class that reaches EURRepository joins
    /// [Collection("Database")]. The file is made fresh from db/schema.sql and db/seed.sql, less
    /// schema.sql's version-2 lines, so the first EURRepository finds a version-1 database.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            // The GUID gives each run its own directory, so a file left by an earlier run is never
            // reopened.
            string dir = Path.Combine(Path.GetTempPath(), "hccalc-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // "|DataDirectory|" of App.config's connection string.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            string root = Repo.Root();
            string schema = File.ReadAllText(Path.Combine(root, "db", "schema.sql"));
            // A line is dropped when it starts with "ALTER TABLE" or mentions "[version]"; per the
            // class summary these are the version-2 lines, so what remains builds a version-1
            // database.
            string version1 = string.Join("\n", schema.Split('\n').Where(l => !l.StartsWith("ALTER TABLE") && !l.Contains("[version]")));
            // Schema and seed go to the database as one command text, so Query must accept a batch
            // of several statements.
            Query(version1 + "\n" + File.ReadAllText(Path.Combine(root, "db", "seed.sql")));
            // This first construction opens the static context, so the upgrade that
            // FirstOpenUpgradesAVersion1Database checks happens here, once.
            new EURRepository();
        }

        /// <summary>
        /// Runs SQL on the test database through the provider App.config names, as EURRepository
        /// does, and returns the first value.
        /// </summary>
        public object Query(string sql)
        {
            // The |DataDirectory| in this connection string resolves to the temporary directory
            // set in the constructor.
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["HCCalcConnectionString"];
            using (DbConnection connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection())
            {
                connection.ConnectionString = setting.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                using (DbDataReader reader = command.ExecuteReader())
                {
                    // Only the first column of the first row is returned; a batch that yields no
                    // row, such as an insert-only batch, gives null.
                    return reader.Read() ? reader.GetValue(0) : null;
                }
            }
        }
    }

    /// <summary>
    /// xUnit creates DatabaseFixture once for every class in the "Database" collection and never
    /// runs those classes in parallel, which the one shared database needs.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }

    [Collection("Database")]
    public class DatabaseTests
    {
        private readonly DatabaseFixture database;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own EURRepository,
        /// while the context behind it stays static.
        /// </summary>
        private readonly EURRepository repository = new EURRepository();

        public DatabaseTests(DatabaseFixture database)
        {
            this.database = database;
        }

        [Fact]
        public void FirstOpenUpgradesAVersion1Database()
        {
            // group_concat joins every numero with commas, so "2" holds only when the table has
            // exactly one row, numbered 2.
            Assert.Equal("2", Convert.ToString(database.Query("SELECT group_concat(numero) FROM [version]")));
            // COUNT(*) comes back as a 64-bit integer, hence the long literal.
            Assert.Equal(1L, database.Query("SELECT COUNT(*) FROM pragma_table_info('SimulationCurves') WHERE name = 'NM_MEAN_EQUIV_SOLUTION'"));
        }

        [Fact]
        public void UserIsFoundByNameAndPasswordChecked()
        {
            User admin = repository.GetUsersByUsername("admin");
            Assert.True(admin.CheckPassword("admin"));
            // The check is case-sensitive: "Admin" fails where "admin" passes.
            Assert.False(admin.CheckPassword("Admin"));
        }

        [Fact]
        public void AuthorizationGrantsOnlyTheRoleFunctions()
        {
            Role role = new Role { CH_NAME = "Viewer", NM_STATUS = 1, DT_CREATION = DateTime.Now };
            repository.AddRole(role);
            // The new role gets only AssetOtherUserView, so Administration must be refused for its
            // user, while the seeded admin still has it.
            repository.AddRoleFunction(role, repository.GetFunctionByName(FunctionsString.AssetOtherUserView));
            repository.AddUser(new User { CH_USERNAME = "viewer", CH_NAME = "Viewer", CH_PASSWORD = Encrypt.EncryptText("viewer"), DT_CREATION = DateTime.Now, DT_MODIFICATION = DateTime.Now, Role = role });
            repository.Save();
            User viewer = repository.GetUsersByUsername("viewer");
            Assert.True(Authorization.Instance.IsAuthorized(viewer, FunctionsString.AssetOtherUserView));
            Assert.False(Authorization.Instance.IsAuthorized(viewer, FunctionsString.Administration));
            Assert.True(Authorization.Instance.IsAuthorized(repository.GetUsersByUsername("admin"), FunctionsString.Administration));
        }

        [Fact]
        public void AssetWithTwoVersionsIsListedAndFilteredByItsCurrentVersion()
        {
            Assets asset = SaveAssetWithTwoVersions("Tupi", "Santos");
            Assert.Equal(2, asset.AssetsHistories.Count);
            Assert.Contains("Tupi v2", ListedNames(true, f => { }));
            Assert.DoesNotContain("Tupi v1", ListedNames(true, f => { }));
            // "tupi" matches "Tupi v2" despite the case, while "Tupi v1" matches nothing, because
            // only the current version's name is searched.
            Assert.Equal(new[] { "Tupi v2" }, ListedNames(true, f => f.Name = "tupi"));
            Assert.Empty(ListedNames(true, f => f.Name = "Tupi v1"));
            // With the simple filter off, the Basin field is used, again regardless of case.
            Assert.Equal(new[] { "Tupi v2" }, ListedNames(false, f => f.Basin = "santos"));
        }

        [Fact]
        public void ApprovalIsSaved()
        {
            Assets asset = SaveAssetWithTwoVersions("Marlim", "Campos");
            asset.NM_STATUS = (int)Assets.NM_STATUS_Enum.Approved;
            asset.AssetHistAtual.NM_LATITUDE = -22.4012345;
            repository.Save();
            // GetAllAssets overwrites the cached objects with what the database holds.
            ListedNames(true, f => { });
            // Approved is stored as 3. The values are read after the reload, so they show what the
            // database holds, including all seven decimals of the latitude.
            Assert.Equal(3, asset.NM_STATUS);
            Assert.Equal(-22.4012345, asset.AssetHistAtual.NM_LATITUDE);
        }

        [Fact]
        public void DeletedAssetIsGoneWithItsVersions()
        {
            Assets asset = SaveAssetWithTwoVersions("Frade", "Campos");
            int id = asset.NM_ID;
            repository.DelAssets(asset);
            repository.Save();
            Assert.DoesNotContain("Frade v2", ListedNames(true, f => { }));
            // The versions are looked up by the id saved before deleting, because the asset object
            // itself is gone from the database.
            Assert.Empty(repository.GetAllAssetsHistoriesByAssetId(id));
        }

        [Fact]
        public void AreaAndGrvRowsWithoutTheirFlagLoad()
        {
            // A copy of a saved version under a new asset, written past the program, whose Area
            // and Grv rows leave the flags null as the columns allow.
            int id = SaveAssetWithTwoVersions("Jubarte", "Campos").AssetHistAtual.NM_ID;
            // Trace of last_insert_rowid: after the Assets insert it is the new asset's id, which
            // the copied version takes; after the AssetsHistory insert it is the copy's fresh id,
            // because NM_ID was nulled; after the Area insert it is the Area row's id, whose
            // NM_HIST_ID the Grv row reuses.
            database.Query("INSERT INTO [Assets] (NM_CREATEUSER, NM_STATUS) VALUES (1, 1);"
                + "CREATE TEMP TABLE copy AS SELECT * FROM [AssetsHistory] WHERE NM_ID = " + id + ";"
                + "UPDATE copy SET NM_ID = NULL, CH_NAME = 'Jubarte copy', NM_ID_ASSET = last_insert_rowid();"
                + "INSERT INTO [AssetsHistory] SELECT * FROM copy;"
                + "INSERT INTO [Area] (NM_UNIDADE, NM_HIST_ID) VALUES (1, last_insert_rowid());"
                + "INSERT INTO [Grv] (NM_UNIDADE, NM_HIST_ID) SELECT 1, NM_HIST_ID FROM [Area] WHERE NM_ID = last_insert_rowid()");
            Assert.Contains("Jubarte copy", ListedNames(true, f => { }));
            // ToList enumerates the whole query before the copy is picked out by its name.
            AssetsHistory copy = repository.GetAllAssets(true, false, 0).ToList().Select(a => a.AssetHistAtual).Single(h => h.CH_NAME == "Jubarte copy");
            Assert.Null(copy.Area.BT_CLOSED_AREA);
            Assert.Null(copy.Grv.BT_GRV_TRAP_GROSS);
        }

        /// <summary>
        /// As MainWindow does: a new asset saved with its first version, then a second version.
        /// </summary>
        private Assets SaveAssetWithTwoVersions(string name, string basin)
        {
            User admin = repository.GetUsersByUsername("admin");
            Assets asset = new Assets { NM_STATUS = (int)Assets.NM_STATUS_Enum.NotApproved, NM_CREATEUSER = admin.NM_ID };
            AssetsHistory first = AssetsHistory.createNewAsset();
            first.CH_NAME = name + " v1";
            first.CH_BASIN = basin;
            // The first version is dated a minute earlier, so the two versions' modification times
            // are distinct and in order.
            first.DT_MODIFICATION = DateTime.Now.AddMinutes(-1);
            first.NM_MODIFICATIONUSER = admin.NM_ID;
            asset.AssetsHistories.Add(first);
            repository.AddAssets(asset);
            // The asset and its first version are saved before the copy is made, as a newly
            // created asset would be.
            repository.Save();
            AssetsHistory second = AssetsHistory.copyAssetHistory(first);
            second.CH_NAME = name + " v2";
            second.DT_MODIFICATION = DateTime.Now;
            second.NM_MODIFICATIONUSER = admin.NM_ID;
            asset.AssetsHistories.Add(second);
            repository.Save();
            return asset;
        }

        /// <summary>
        /// The current version names of all assets under a filter, read while the query is being
        /// enumerated, as AssetTree.loadTree does.
        /// </summary>
        private List<string> ListedNames(bool simple, Action<AssetFilter> filter)
        {
            // AppGlobals is static, so both flags are set afresh before each query; without the
            // new AssetFilter, the previous caller's filter would still apply.
            AppGlobals.SimpleFilter = simple;
            AppGlobals.AssetFilter = new AssetFilter();
            filter(AppGlobals.AssetFilter);
            List<string> names = new List<string>();
            foreach (Assets asset in repository.GetAllAssets(true, false, 0))
            {
                // The name is read during enumeration, as the summary above describes.
                names.Add(asset.AssetHistAtual.CH_NAME);
            }
            return names;
        }
    }
}
