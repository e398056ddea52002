/*
 * Keeps one LINQ to SQL data context in a static field, so every repository instance shares it,
 * and brings the database schema up to date when the first instance is built. The query methods
 * read users, roles, functions and assets through that context, and GetAllAssets filters assets by
 * the settings held in AppGlobals. The Add, Del and Delete methods only queue inserts or deletes
 * on the shared context. Nothing reaches the database until Save, AddRoleFunction or
 * DelRoleFunction calls SubmitChanges. A constructor must succeed before any other method is
 * called, because every method reads the static context.
 */
using HCCalc.Utils;
using System;
using System.Configuration;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;

namespace HCCalc.Models {
    public class EURRepository {
        /// <summary>
        /// Shared by all instances. It stays null until a constructor finishes setup, and it goes
        /// back to null when setup fails.
        /// </summary>
        private static EURDataModelDataContext db = null;

        public EURRepository() {
            // Later instances skip setup and reuse the context and upgraded schema from the first
            // successful construction.
            if (db == null)
            {
                try
                {
                    // The connection comes from the provider the connection string entry names.
                    ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["HCCalcConnectionString"];
                    System.Data.Common.DbConnection connection = System.Data.Common.DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
                    connection.ConnectionString = setting.ConnectionString;
                    db = new EURDataModelDataContext(connection);
                    int version;
                    try
                    {
                        // The version table is expected to hold a single row. FirstOrDefault
                        // yields 0 when it is empty, and 0 matches no upgrade step below.
                        version = db.ExecuteQuery<int>("Select * from [version]").FirstOrDefault();
                    }
                    catch (Exception ex)
                    {
                        // A missing version table is recognised only by the text of the error
                        // message. The table is then created with one row holding 1, so the
                        // upgrade from version 1 runs next.
                        if (ex.Message.Contains("table does not exist"))
                        {
                            db.ExecuteCommand("create Table [version] (numero int)");
                            db.ExecuteCommand("insert into  [version]  (numero) Values (1)");

                            version = 1;
                        }
                        else
                        {
                            throw ex;
                        }
                    }
                    

                    // Upgrade steps go by stored version number. From 1, SimulationCurves gains
                    // eighteen DECIMAL(18, 5) columns defaulting to 0 (six each for oil, gas and
                    // equivalent solution), and the stored number becomes 2. A database already at
                    // 2 skips this block.
                    if (version == 1)
                    {
                        string query = @"ALTER TABLE [SimulationCurves] ADD
                        [NM_P99_INPLACE_OIL] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P90_INPLACE_OIL] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P50_INPLACE_OIL] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P10_INPLACE_OIL] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P01_INPLACE_OIL] DECIMAL(18, 5) DEFAULT 0,
                        [NM_MEAN_INPLACE_OIL] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P99_INPLACE_GAS] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P90_INPLACE_GAS] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P50_INPLACE_GAS] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P10_INPLACE_GAS] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P01_INPLACE_GAS] DECIMAL(18, 5) DEFAULT 0,
                        [NM_MEAN_INPLACE_GAS] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P99_EQUIV_SOLUTION] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P90_EQUIV_SOLUTION] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P50_EQUIV_SOLUTION] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P10_EQUIV_SOLUTION] DECIMAL(18, 5) DEFAULT 0,
                        [NM_P01_EQUIV_SOLUTION] DECIMAL(18, 5) DEFAULT 0,
                        [NM_MEAN_EQUIV_SOLUTION] DECIMAL(18, 5) DEFAULT 0;";
                        db.ExecuteCommand(query);
                        // ExecuteCommand returns the affected row count, so anything other than
                        // exactly one row means the version table does not hold its single row. By
                        // then the ALTER has already run; the exception goes to the outer catch.
                        if (db.ExecuteCommand("update [version] set numero=2") != 1)
                        {
                            throw new Exception("Error: data base version can not be updated.");
                        }
                        version = 2;
                    }
                }
                catch (Exception e)
                {
                    // The failure is written to the console and passed on to the caller. The
                    // context is dropped, so no later call works on a missing or older schema, and
                    // the next construction tries again.
                    Console.WriteLine(e.Message);
                    db = null;
                    throw;
                }
            }
        }

        //User Table
        public IQueryable<User> GetAllUsers() {
            // Returns a deferred query, which runs against the database each time it is
            // enumerated.
            return from user in db.Users orderby user.NM_ID select user;
        }

        //Role Table
        public IQueryable<Role> GetAllRoles()
        {
            return from role in db.Roles orderby role.NM_ID select role;
        }

        /// <summary>
        /// SingleOrDefault gives null when no row matches and throws when more than one does. The
        /// two lookups below follow the same rule on NM_ID and CH_NAME.
        /// </summary>
        public User GetUsersByUsername(string name) {
            return db.Users.SingleOrDefault(d => d.CH_USERNAME == name);
        }
        public User GetUsersById(int id) {
            return db.Users.SingleOrDefault(d => d.NM_ID == id);
        }
        public Function GetFunctionByName(string name) {
            return db.Functions.SingleOrDefault(d => d.CH_NAME == name);
        }
        public RoleFunction GetRoleFunction(Role perfil, Function funcao) {
            // Matches a link whose Role and Function references equal the arguments. The result is
            // null when the pair is not linked.
            var res = db.RoleFunctions.SingleOrDefault(d =>
                    d.Role == perfil && d.Function == funcao);
            return res;
        }


        /// <summary>
        /// Returns assets ordered newest first by the DT_MODIFICATION of each asset's latest
        /// history row. With allAssets set it takes every asset. Otherwise it takes only assets
        /// whose NM_CREATEUSER equals userid, followed, when onlyView is set, by everyone else's
        /// assets marked IsReadOnlyAsset.
        /// </summary>
        public IQueryable<Assets> GetAllAssets(bool allAssets, bool onlyView,int userid) {
            // Replaces cached asset and history entities with current database values so rows
            // changed elsewhere show up. This also discards unsaved edits to those entities in the
            // shared context.
            db.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues,db.Assets);
            db.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, db.AssetsHistories);


            var txt = AppGlobals.AssetFilter.Name;
            double l, lo;
            double.TryParse(txt, out l);
            double.TryParse(txt, out lo);

            // In simple mode the one filter text also serves as the type filter.
            var type = AppGlobals.SimpleFilter ? txt : AppGlobals.AssetFilter.Type;
            int FilterType = -1;
            // Type is matched as a substring of each lowercase type word, and the first match
            // wins. For example, "fie" gives F, and "e" gives D because "discovery" is tested
            // first. With no match, FilterType stays -1.
            if (string.IsNullOrEmpty(type)) FilterType = -1;
            else if ("discovery".Contains(type.ToLower())) FilterType = (int)Assets.TYPES.D;
            else if ("field".Contains(type.ToLower())) FilterType = (int)Assets.TYPES.F;
            else if ("leads".Contains(type.ToLower())) FilterType = (int)Assets.TYPES.L;
            else if ("prospect".Contains(type.ToLower())) FilterType = (int)Assets.TYPES.P;

            // With an empty filter, no Where clause is applied; only the sort differs between
            // branches.
            if (AppGlobals.AssetFilter.isEmpty())
            {
                // This branch stays a database query, so the sort runs in SQL.
                if (allAssets) return db.Assets.OrderByDescending(d => d.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().DT_MODIFICATION);
                else
                {
                    // ToList runs the query at once. From here on, this branch works in memory on
                    // the loaded entities.
                    var subres = db.Assets.Where(a => a.NM_CREATEUSER == userid).ToList();
                    if (onlyView)
                    {
                        foreach (var item in db.Assets.Where(a => a.NM_CREATEUSER != userid).OrderByDescending(d => d.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().DT_MODIFICATION))
                        {
                            item.IsReadOnlyAsset = true;
                            // Other users' assets are added after the caller's own, and only these
                            // are marked read-only.
                            subres.Add(item);
                        }
                    }
                    // This sort runs in memory, where First throws for an asset that has no
                    // history row.
                    return subres.AsQueryable().OrderByDescending(d => d.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().DT_MODIFICATION);
                }

                
            }
            else
            {
                
                
                // Both branches end as IQueryable, but only the allAssets one is translated to
                // SQL. The other applies the filter below in memory with ordinary string
                // comparisons.
                IQueryable<Assets> query;
                if (allAssets)
                {
                    query = db.Assets;
                }
                else
                {
                    var subres = db.Assets.Where(a => a.NM_CREATEUSER == userid).ToList();
                    if (onlyView)
                    {
                        foreach (var item in db.Assets.Where(a => a.NM_CREATEUSER != userid).OrderByDescending(d => d.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().DT_MODIFICATION))
                        {
                            item.IsReadOnlyAsset = true;
                            subres.Add(item);
                        }
                    }
                    query = subres.AsQueryable();
                }

                IQueryable<Assets> qres;
               
                    if (AppGlobals.SimpleFilter)
                    {
                        // An asset is kept if any one test matches. The text is searched in the
                        // latest history's name, location and partner fields, in its four numbers
                        // rendered as text, and in the user's name and username; otherwise the
                        // type must equal FilterType.
                        qres = query.Where(a => a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_NAME.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().NM_TYPE == FilterType
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_BASIN.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_BLOCK.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_REGION.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_COMPANY.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_CONSORTIUM.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_OPERATOR.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_PARTNER.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_FORMATION.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_RESERVOIR.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_TERRAIN.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().NM_WATERDEPTH.ToString().Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().NM_ELEVATION.ToString().Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().NM_LATITUDE.ToString().Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().NM_LONGITUDE.ToString().Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().User.CH_NAME.Contains(txt)
                                || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().User.CH_USERNAME.Contains(txt));
                    }
                    else
                    {
                        // Isgrv is mapped to a rock-volume code by substring of "true" and
                        // "false", with the second test winning. "t" gives 2, "f" gives 1, and "e"
                        // matches both and gives 1. An empty Isgrv also gives 1, but its clause
                        // below is skipped when Isgrv is "".
                        int ROCKVOLUME = -1;
                        if (true.ToString().ToLower().Contains(AppGlobals.AssetFilter.Isgrv.ToLower()))
                        {
                            ROCKVOLUME = 2;
                        }
                        if (false.ToString().ToLower().Contains(AppGlobals.AssetFilter.Isgrv.ToLower()))
                        {
                            ROCKVOLUME = 1;
                        }
                        // Each filled filter field joins with OR, so one matching field is enough
                        // to keep an asset, while empty fields are skipped by their != "" guard.
                        // The type clause has no guard. AssetFilter members are read when the
                        // returned query is enumerated, so later changes to the filter alter the
                        // result. Has-oil and has-gas compare lowercase boolean text; for example,
                        // "tru" matches an asset whose BT_OIL is true.
                        qres = query.Where(a => (AppGlobals.AssetFilter.Name != ""
                              && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_NAME.Contains(AppGlobals.AssetFilter.Name))
                            || a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().NM_TYPE == FilterType
                            || (AppGlobals.AssetFilter.Basin != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_BASIN.Contains(AppGlobals.AssetFilter.Basin))
                            || (AppGlobals.AssetFilter.Block != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_BLOCK.Contains(AppGlobals.AssetFilter.Block))
                            || (AppGlobals.AssetFilter.Region != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_REGION.Contains(AppGlobals.AssetFilter.Region))
                            || (AppGlobals.AssetFilter.Company != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_COMPANY.Contains(AppGlobals.AssetFilter.Company))
                            || (AppGlobals.AssetFilter.Consortium != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_CONSORTIUM.Contains(AppGlobals.AssetFilter.Consortium))
                            || (AppGlobals.AssetFilter.Operator != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_OPERATOR.Contains(AppGlobals.AssetFilter.Operator))
                            || (AppGlobals.AssetFilter.Partner != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_PARTNER.Contains(AppGlobals.AssetFilter.Partner))
                            || (AppGlobals.AssetFilter.Formation != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_FORMATION.Contains(AppGlobals.AssetFilter.Formation))
                            || (AppGlobals.AssetFilter.Reservoir != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_RESERVOIR.Contains(AppGlobals.AssetFilter.Reservoir))
                            || (AppGlobals.AssetFilter.Terrain != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().CH_TERRAIN.Contains(AppGlobals.AssetFilter.Terrain))
                            || (AppGlobals.AssetFilter.WaterDepth != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().NM_WATERDEPTH.ToString().Contains(AppGlobals.AssetFilter.WaterDepth))
                            || (AppGlobals.AssetFilter.Elevation != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().NM_ELEVATION.ToString().Contains(AppGlobals.AssetFilter.Elevation))
                            || (AppGlobals.AssetFilter.Latitude != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().NM_LATITUDE.ToString().Contains(AppGlobals.AssetFilter.Latitude))
                            || (AppGlobals.AssetFilter.Longitude != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().NM_LONGITUDE.ToString().Contains(AppGlobals.AssetFilter.Longitude))
                            || (AppGlobals.AssetFilter.Isgrv != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().NM_ROCKVOLUME == ROCKVOLUME)
                            || (AppGlobals.AssetFilter.Hasoil != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().HCYields.BT_OIL.ToString().ToLower().Contains(AppGlobals.AssetFilter.Hasoil.ToLower()))
                            || (AppGlobals.AssetFilter.Hasgas != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().HCYields.BT_GAS.ToString().ToLower().Contains(AppGlobals.AssetFilter.Hasgas.ToLower()))
                            || (AppGlobals.AssetFilter.User != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().User.CH_NAME.Contains(AppGlobals.AssetFilter.User))
                            || (AppGlobals.AssetFilter.User != "" && a.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().User.CH_USERNAME.Contains(AppGlobals.AssetFilter.User)));

                    }
                
                
                // The sort is applied after filtering, and the query is returned without being
                // executed.
                qres = qres.OrderByDescending(d => d.AssetsHistories.OrderByDescending(eh => eh.DT_MODIFICATION).First().DT_MODIFICATION);
                return qres;
            }
        }

        /// <summary>
        /// Deferred and unordered; the caller decides the order.
        /// </summary>
        public IQueryable<AssetsHistory> GetAllAssetsHistoriesByAssetId(int id)
        {
            var query = db.AssetsHistories.Where(eh => eh.NM_ID_ASSET == id);
            return query;
        }

        public void AddUser(User usuario)
        {
            // The insert is only queued. It is written by the next Save, or by AddRoleFunction or
            // DelRoleFunction, which submit everything pending in the shared context.
            db.Users.InsertOnSubmit(usuario);
        }

        public void AddNetPay(NetPay netpay)
        {
            db.NetPays.InsertOnSubmit(netpay);
        }
        public void AddHCYield(HCYield hcyield)
        {
            db.HCYields.InsertOnSubmit(hcyield);
        }

        public void AddArea(Area area)
        {
            db.Areas.InsertOnSubmit(area);
        }

        public void addChanceStructureComponents(ChanceStructureComponents structure)
        {
            db.ChanceStructureComponents.InsertOnSubmit(structure);
        }

        public void DeleteChanceStructureComponents(ChanceStructureComponents structure)
        {
            db.ChanceStructureComponents.DeleteOnSubmit(structure);
        }

        public void DeleteChanceStructureItems(ChanceStructureItems structureItems)
        {
            db.ChanceStructureItems.DeleteOnSubmit(structureItems);
        }

        public void AddProductionCurve(ProductionCurve curve)
        {
            db.ProductionCurves.InsertOnSubmit(curve);
        }

        public void AddThreshold(Thresholds trehshold)
        {
            db.Thresholds.InsertOnSubmit(trehshold);
        }

        public void AddCurves(Curves curve)
        {
            db.Curves.InsertOnSubmit(curve);
        }

        public void AddGrv(Grv grv)
        {
            db.Grvs.InsertOnSubmit(grv);
        }

        public void DelHCYield(HCYield hcyield)
        {
            db.HCYields.DeleteOnSubmit(hcyield);
        }

        public void AddSimulationCurves(SimulationCurves simulation)
        {
            db.SimulationCurves.InsertOnSubmit(simulation);
        }

        public void DelSimulationCurves(SimulationCurves simulation)
        {
            db.SimulationCurves.DeleteOnSubmit(simulation);
        }

        public void DelUser(User usuario)
        {
            db.Users.DeleteOnSubmit(usuario);
        }
        public void Save()
        {
            try
            {
                // Writes every queued insert and delete in one SubmitChanges call.
                db.SubmitChanges();
            }
            catch (ChangeConflictException e)
            {
                // On a concurrency conflict, each conflicting object's type names its mapped table
                // for the log. ResolveAll with KeepChanges keeps local edits and refreshes
                // untouched members from the database. Nothing is resubmitted here, so the changes
                // stay pending until Save runs again.
                Console.WriteLine("Optimistic concurrency error.");
                Console.WriteLine(e.Message);

                foreach (var vCC in db.ChangeConflicts)
                {
                    System.Data.Linq.Mapping.MetaTable vMetaTable = db.Mapping.GetTable(vCC.Object.GetType());
                    Console.WriteLine("Table name: {0}", vMetaTable.TableName);
                    Console.Write("Customer ID: ");
                    Console.ReadLine();
                }
                db.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                MessageBox.Show(e.Message);

            }
            catch (Exception ex)
            {
                // Other failures are shown to the user and not rethrown, so a caller cannot tell
                // from Save itself whether the write succeeded.
                MessageBox.Show(ex.Message);
            }
        }

        public void AddRole(Role role)
        {
            db.Roles.InsertOnSubmit(role);
        }

        /// <summary>
        /// Queues the role's function links before the role, so the next submit removes both
        /// together.
        /// </summary>
        public void DelRole(Role role)
        {
            foreach (RoleFunction rf in role.RoleFunctions)
            {
                db.RoleFunctions.DeleteOnSubmit(rf);
            }
            db.Roles.DeleteOnSubmit(role);
        }

        /// <summary>
        /// Submits at once, which also writes any other change already pending in the shared
        /// context.
        /// </summary>
        public void AddRoleFunction(Role perfil, Function funcao)
        {
            RoleFunction rf = new RoleFunction();
            rf.Role = perfil;
            rf.Function = funcao;
            db.RoleFunctions.InsertOnSubmit(rf);
            db.SubmitChanges();
        }

        public void DelRoleFunction(Role perfil, Function funcao)
        {
            RoleFunction rf = GetRoleFunction(perfil, funcao);
            // A pair that is not linked is ignored, and nothing is submitted.
            if (rf == null) return;
            db.RoleFunctions.DeleteOnSubmit(rf);
            db.SubmitChanges();
        }

        public void AddAssets(Assets asset)
        {
            db.Assets.InsertOnSubmit(asset);
        }

        /// <summary>
        /// Queues each history row before its asset, as DelRole does with its links, so one submit
        /// deletes them together.
        /// </summary>
        public void DelAssets(Assets asset)
        {
            foreach (AssetsHistory eh in asset.AssetsHistories)
            {
                db.AssetsHistories.DeleteOnSubmit(eh);
            }
            db.Assets.DeleteOnSubmit(asset);
        }

        public void DelCurve(Curves curve)
        {
            // A failure from DeleteOnSubmit, such as an entity this context does not track, is
            // written to the console and not passed on.
            try
            {
                db.Curves.DeleteOnSubmit(curve);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        public void DelGrv(Grv grv)
        {
            try
            {
                db.Grvs.DeleteOnSubmit(grv);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        public void DelArea(Area area)
        {
            try
            {
                db.Areas.DeleteOnSubmit(area);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Walks the role's links in memory and returns true on the first function whose name
        /// equals fnc exactly, with case counted.
        /// </summary>
        public bool IsEnabled(Role role, String fnc)
        {

            foreach (RoleFunction rf in role.RoleFunctions)
            {
                if (rf.Function.CH_NAME.Equals(fnc))
                {
                    return true;
                }
            }
            return false;


        }

        /// <summary>
        /// Adds up the users of every role that has a link to the "Administration" function, and
        /// returns true when that total is at most one. For example, role A with one user and role
        /// B with none give a count of 1, so the result is true. A missing "Administration"
        /// function makes GetFunctionByName return null, and the loop then throws.
        /// </summary>
        public bool isLastAdminUser(User usuario)
        {
            Function adminFunciton = GetFunctionByName("Administration");
            int count = 0;
            foreach (RoleFunction rf in adminFunciton.RoleFunctions)
            {
                count = count + rf.Role.Users.Count;
            }
            return count <= 1;
        }
        
        
    }
}
