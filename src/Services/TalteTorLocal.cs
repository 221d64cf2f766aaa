/*
 * Serves the API calls from local sync tables held by a shared mobile service client, with no
 * network request made in this class. Callers reach it only through the lazily created Instance,
 * because the constructor is private. The constructor sets up the client, and every later method
 * uses that client. Reads load a whole table with ToList and filter it in memory. Writes call
 * InsertOrUpdate and then read the row back by LocalId. Errors are logged to the console and
 * turned into a null result, except in intervention delete, which rethrows; no method here reads
 * its CancellationToken.
 */
using Matcha.Sync.Mobile;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Threading.Tasks;
using DraraRel.Core.Helpers;
using DraraRel.Interfaces;
using DraraRel.Models;
using Xamarin.Forms;

namespace DraraRel.Services
{
    public partial class TalteTorLocal : ITalteTorAPI
    {
        /// <summary>
        /// Static and assigned only in the constructor, so nothing can use it until Instance has
        /// been read once.
        /// </summary>
        static IMobileServiceClient client;

        static TalteTorLocal _instance;
        /// <summary>
        /// Lazy singleton: the first read runs the private constructor, and every later read
        /// returns the same object.
        /// </summary>
        public static TalteTorLocal Instance => _instance ?? (_instance = new TalteTorLocal());

        private TalteTorLocal()
        {
            // Strips spaces, colons, slashes and dots from the display name, so "My App: v1.0"
            // becomes "MyAppv10" before it names the client.
            String AppName = Core.Resx.AppResources.AppName.Replace(" ", "").Replace(":", "").Replace("/", "").Replace(".", "");
            // The platform implementation sets up the client under that name before the shared
            // MobileServiceClient.Instance is read on the next line.
            DependencyService.Get<IMatchaSync>().InitMobileServiceClient(AppName);
            client = MobileServiceClient.Instance;

        }

        /// <summary>
        /// Passes straight to the client's EmptyDB; no field of this class changes.
        /// </summary>
        public void EmptyDB()
        {
            client.EmptyDB();
        }
        /// <summary>
        /// Passes the given keys to the client; calling it with no arguments sends an empty array,
        /// not null.
        /// </summary>
        public void EmptyDB(params string[] key)
        {
            client.EmptyDB(key);
        }

        #region Entities
        public async Task<ObservableCollection<Entity>> XdwebapiEntityGetAsync()
        {
            return await XdwebapiEntityGetAsync(CancellationToken.None);
        }
        /// <summary>
        /// Copies the whole Entity table into a new collection. Any failure is logged with an
        /// "offline" tag and gives null, so callers must tell null apart from an empty collection.
        /// </summary>
        public async Task<ObservableCollection<Entity>> XdwebapiEntityGetAsync(CancellationToken cancellationToken)
        {
            try
            {
                return new ObservableCollection<Entity>(client.GetSyncTable<Entity>().ToList());
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR# - XdwebapiEntityGetAsync - offline" + e);
            }

            return null;

        }

        /// <summary>
        /// Writes the row and then reads the table again to return the row that matches
        /// novo.LocalId. The result is null if no stored row has that LocalId or if any step
        /// throws.
        /// </summary>
        public async Task<Entity> XdwebapiEntityPostAsync(Entity novo)
        {
            try
            {
                var mobileServ = client.GetSyncTable<Entity>();
                mobileServ.InsertOrUpdate(novo);
                return mobileServ.ToList().Where(x => x.LocalId == novo.LocalId).FirstOrDefault();
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR# - XdwebapiEntityPostAsync - offline" + e);
            }
            return null;
        }
        #endregion

        #region Entity

        public async Task<Entity> XdwebapiEntityPutAsync(string keyId, Entity value)
        {
            return await XdwebapiEntityPutAsync(keyId, value, CancellationToken.None);
        }

        /// <summary>
        /// keyId is never read. The row is found only by value.LocalId, so this does the same work
        /// as the Entity post.
        /// </summary>
        public async Task<Entity> XdwebapiEntityPutAsync(string keyId, Entity value, CancellationToken cancellationToken)
        {
            try
            {
                var mobileServ = client.GetSyncTable<Entity>();
                mobileServ.InsertOrUpdate(value);
                return mobileServ.ToList().Where(x => x.LocalId == value.LocalId).FirstOrDefault();
            }
            catch (Exception e)
            {
                // The log line builds its prefix from the runtime type name and the reflected
                // current method.
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + e);
            }
            return null;
        }

        #endregion

        #region Intervention

        public async Task<ObservableCollection<Intervention>> XdwebapiInterventionGetAsync()
        {
            return await XdwebapiInterventionGetAsync(CancellationToken.None);
        }

        /// <summary>
        /// Same whole-table read as for entities: on error it logs and returns null, not an empty
        /// list.
        /// </summary>
        public async Task<ObservableCollection<Intervention>> XdwebapiInterventionGetAsync(CancellationToken cancellationToken)
        {
            try
            {
                return new ObservableCollection<Intervention>(client.GetSyncTable<Intervention>().ToList());
            } catch (Exception e)
            {
                Console.WriteLine("#ERROR# - XdwebapiInterventionGetAsync - offline" + e);
            }
            return null;
            
        }

        public async Task<Intervention> XdwebapiInterventionPostAsync(Intervention novo)
        {
            return await XdwebapiInterventionPostAsync(novo, CancellationToken.None);
        }

        /// <summary>
        /// Insert-or-update followed by a read-back by LocalId, so a row that already exists is
        /// overwritten, not duplicated under that LocalId.
        /// </summary>
        public async Task<Intervention> XdwebapiInterventionPostAsync(Intervention novo, CancellationToken cancellationToken)
        {
            try
            {
                var mobileServ = client.GetSyncTable<Intervention>();
                mobileServ.InsertOrUpdate(novo);
                return mobileServ.ToList().Where(x => x.LocalId == novo.LocalId).FirstOrDefault();
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR# - XdwebapiInterventionPostAsync offline" + e);
            }
            return null;

           
        }

        public async Task<ObservableCollection<Intervention>> XdwebapiInterventionFilterAsync(int? forUser)
        {
            return await XdwebapiInterventionFilterAsync(forUser, CancellationToken.None);
        }
        /// <summary>
        /// Forwards with both flags set to null, so no concluded or external filter applies. The
        /// token is dropped here.
        /// </summary>
        public async Task<ObservableCollection<Intervention>> XdwebapiInterventionFilterAsync(int? forUser, CancellationToken cancellationToken)
        {
            return await XdwebapiInterventionFilterAsync(forUser, null, null);
        }

        public async Task<Intervention> XdwebapiInterventionGetAsync(string guid)
        {
            return await XdwebapiInterventionGetAsync(guid, CancellationToken.None);
        }
        /// <summary>
        /// Matches the string against LocalId, even though the overload above names it guid. It
        /// returns null when no intervention has that LocalId.
        /// </summary>
        public async Task<Intervention> XdwebapiInterventionGetAsync(string localid, CancellationToken cancellationToken)
        {
            try
            {
                return new ObservableCollection<Intervention>(client.GetSyncTable<Intervention>().ToList()).Where(x => x.LocalId == localid).FirstOrDefault();
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR# - intervention - offline" + e);
            }
            return null;


        }

        public async Task XdwebapiInterventionDeleteAsync(string guid)
        {
            await XdwebapiInterventionDeleteAsync(guid, CancellationToken.None);
        }

        /// <summary>
        /// Unlike the other methods here, a failure is logged and then rethrown with its stack
        /// kept, so callers must catch it.
        /// </summary>
        public async Task XdwebapiInterventionDeleteAsync(string guid, CancellationToken cancellationToken)
        {
            try
            {
                var mobileServ = client.GetSyncTable<Intervention>();
                // When no job has this LocalId, u is null and Delete throws; any exception raised
                // there is logged and passed to the caller, which then does not report a deletion.
                var u = mobileServ.ToList().Where(x => x.LocalId == guid).FirstOrDefault();
                mobileServ.Delete(u);
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + e);
                throw;
            }
        }

        public async Task<Intervention> XdwebapiInterventionFilePostAsync(string interventionGuid, FileParameter file)
        {
            return await XdwebapiInterventionFilePostAsync(interventionGuid, file, CancellationToken.None);
        }
        /// <summary>
        /// Saves the uploaded file as a DigitalArchive row linked to the intervention through
        /// InterventionLocalId. No row is read back, and the intervention is not returned.
        /// </summary>
        public async Task<Intervention> XdwebapiInterventionFilePostAsync(string interventionGuid, FileParameter file, CancellationToken cancellationToken)
        {
            try
            {
                var mobileServ = client.GetSyncTable<DigitalArchive>();

                // The extension is taken from the file name; a content type the upload carries is
                // not a file extension.
                string ext = System.IO.Path.GetExtension(file.FileName);
                // For "report.pdf" this gives Name "report" and Extension ".pdf", and Description
                // rebuilds "report.pdf".
                string name = System.IO.Path.GetFileNameWithoutExtension(file.FileName);
                // Each upload gets a fresh Guid, so posting the same file twice stores two rows.
                // CreationDate uses device local time.
                DigitalArchive da = new DigitalArchive()
                {
                    InterventionLocalId = interventionGuid,
                    Name = name,
                    Extension = ext,
                    Description = name + ext,
                    CreationDate = DateTime.Now,
                    Guid = Guid.NewGuid(),

                };


                // The whole stream is read into memory. The Base64 copy on the next line is what
                // the single-file get returns.
                da.Content = Utils.StreamToByteArray(file.Data);
                da.ContentStringRepresentation = Convert.ToBase64String(da.Content);

                mobileServ.InsertOrUpdate(da);

                // The result is null on success as well as on failure, so callers cannot use it to
                // tell whether the save worked.
                return null;
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + e);
            }
            return null;
        }

        #region GET File for intervention

        public async Task<string> XdwebapiInterventionFileGetAsync(Guid interventionGuid, Guid fileGuid)
        {
            return await XdwebapiInterventionFileGetAsync(interventionGuid, fileGuid, CancellationToken.None);
        }
        /// <summary>
        /// Needs both the intervention id and the file Guid to match. When nothing matches,
        /// FirstOrDefault gives null and reading ContentStringRepresentation throws; that error is
        /// caught, logged and turned into null.
        /// </summary>
        public async Task<string> XdwebapiInterventionFileGetAsync(Guid interventionGuid, Guid fileGuid, CancellationToken cancellationToken)
        {
            try
            {
                // Guid.ToString gives the lowercase hyphenated form, so a match needs
                // InterventionLocalId to be stored in that same form.
                return (new ObservableCollection<DigitalArchive>(client.GetSyncTable<DigitalArchive>().ToList()).Where(x => x.InterventionLocalId == interventionGuid.ToString() && x.Guid == fileGuid)).FirstOrDefault().ContentStringRepresentation;
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + e);
            }
            return null;


        }
        public async Task<ObservableCollection<DigitalArchive>> XdwebapiInterventionFileGetAsync(Guid interventionGuid)
        {
            return await XdwebapiInterventionFileGetAsync(interventionGuid, CancellationToken.None);
        }
        /// <summary>
        /// Guid.Empty, the default, means "no filter", so the whole DigitalArchive table comes
        /// back. Any other Guid keeps only the rows whose InterventionLocalId equals its string
        /// form.
        /// </summary>
        public async Task<ObservableCollection<DigitalArchive>> XdwebapiInterventionFileGetAsync(Guid interventionGuid, CancellationToken cancellationToken)
        {
            try
            {
                var localdb = client.GetSyncTable<DigitalArchive>();
                return interventionGuid != default(Guid)
                ? new ObservableCollection<DigitalArchive>(localdb.ToList().Where(x => x.InterventionLocalId == interventionGuid.ToString()))
                : new ObservableCollection<DigitalArchive>(localdb.ToList());
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + e);
            }
            return null;
        }

        #endregion

        #endregion

        public async Task<ObservableCollection<UserBE>> XdwebapiUserGetAsync()
        {
            try
            {
                // Whole-table read of users; on error it logs and returns null.
                return new ObservableCollection<UserBE>(client.GetSyncTable<UserBE>().ToList());
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR# - XdwebapiUserGetAsync - offline" + e);
            }
            return null;
        }



        /// <summary>
        /// Same insert-or-update and read-back by LocalId as the other posts. There is no overload
        /// that takes a token.
        /// </summary>
        public async Task<UserBE> XdwebapiUserPostAsync(UserBE novo)
        {
            try
            {
                var mobileServ = client.GetSyncTable<UserBE>();
                mobileServ.InsertOrUpdate(novo);
                return mobileServ.ToList().Where(x => x.LocalId == novo.LocalId).FirstOrDefault();
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR# - XdwebapiUserPostAsync - offline" + e);
            }
            return null;
        }

        #region endpoints

        public async Task<ObservableCollection<string>> XdwebapiInterventionStatusAsync()
        {
            return await XdwebapiInterventionStatusAsync(CancellationToken.None);
        }
        /// <summary>
        /// Builds the list from a stored preference split on ';'. For example, "Open;Closed" gives
        /// two entries, and "Open;" gives "Open" and an empty string. A null or empty preference
        /// gives an empty collection, never null.
        /// </summary>
        public async Task<ObservableCollection<string>> XdwebapiInterventionStatusAsync(CancellationToken cancellationToken)
        {
            String value = Variables.Instance.GetPreference(Variables.PreferenceEnum.InterventionStatus);

            if (!String.IsNullOrEmpty(value))
                return new ObservableCollection<string>(value.Split(';'));
            return new ObservableCollection<string>();
        }

        public async Task<ObservableCollection<string>> XdwebapiInterventionTypeAsync()
        {
            return await XdwebapiInterventionTypeAsync(CancellationToken.None);
        }
        /// <summary>
        /// Same split as the status list, but it reads the InterventionTypes preference.
        /// </summary>
        public async Task<ObservableCollection<string>> XdwebapiInterventionTypeAsync(CancellationToken cancellationToken)
        {
            String value = Variables.Instance.GetPreference(Variables.PreferenceEnum.InterventionTypes);
            if (!String.IsNullOrEmpty(value))
                return new ObservableCollection<string>(value.Split(';'));
            return new ObservableCollection<string>();
        }



        #endregion


        public async Task<ObservableCollection<Intervention>> XdwebapiInterventionFilterAsync(int? forUser, bool? showConcludedOnly, bool? showExternalOnly)
        {
            return await XdwebapiInterventionFilterAsync(forUser, showConcludedOnly, showExternalOnly, CancellationToken.None);
        }
        /// <summary>
        /// With forUser null, HasValue is false, so no row passes and the result is empty. Deleted
        /// rows are always dropped. Each flag narrows the set only when it is given: forUser 5 with
        /// showConcludedOnly false returns user 5's undeleted, unconcluded interventions.
        /// </summary>
        public async Task<ObservableCollection<Intervention>> XdwebapiInterventionFilterAsync(int? forUser, bool? showConcludedOnly, bool? showExternalOnly, CancellationToken cancellationToken)
        {
            try
            {
                var mobileServ = client.GetSyncTable<Intervention>();
                var usrIns = mobileServ.ToList().Where(x => forUser.HasValue && x.UserId == forUser && x.IsDeleted == false);
                // The Where calls are deferred and the lambdas capture the nullable flags. The
                // filters run only when the collection is built below, still inside the try.
                if (showConcludedOnly.HasValue) usrIns = usrIns.Where(x => x.Concluded == showConcludedOnly.Value);
                if (showExternalOnly.HasValue) usrIns = usrIns.Where(x => x.External == showExternalOnly.Value);


                return new ObservableCollection<Intervention>(usrIns);
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR# - XdwebapiInterventionFilterAsync - offline" + e);
            }
            return null;
        }

        /// <summary>
        /// Forwards with CancellationToken.None to the overload that takes a token.
        /// </summary>
        public async Task<ObservableCollection<ServiceOrderDetail>> XdwebapiInterventionItemAsync(string interventionGuid, InterventionItem value)
        {
            return await XdwebapiInterventionItemAsync(interventionGuid, value, CancellationToken.None);
        }

        public async Task<ObservableCollection<SimpleItemStock>> XdwebapiItemStockGetAsync(int warehouseId)
        {
            return await XdwebapiItemStockGetAsync(warehouseId, CancellationToken.None);
        }
        /// <summary>
        /// warehouseId is not used, so every row of the SimpleItemStock table is returned, whatever
        /// warehouse is asked for.
        /// </summary>
        public async Task<ObservableCollection<SimpleItemStock>> XdwebapiItemStockGetAsync(int warehouseId, CancellationToken cancellationToken)
        {

            try
            {
                return new ObservableCollection<SimpleItemStock>(client.GetSyncTable<SimpleItemStock>().ToList());
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR# - XdwebapiItemStockGetAsync - offline" + e);
            }
            return null;
        }

        /// <summary>
        /// Not async: it hands back the inner task directly instead of awaiting it.
        /// </summary>
        public Task<ObservableCollection<WarehouseBE>> XdwebapiWarehouseGetAsync()
        {
            return XdwebapiWarehouseGetAsync(CancellationToken.None);
        }

        /// <summary>
        /// Whole-table read of warehouses; on error it logs and returns null.
        /// </summary>
        public async Task<ObservableCollection<WarehouseBE>> XdwebapiWarehouseGetAsync(CancellationToken cancellationToken)
        {

            try
            {
                return new ObservableCollection<WarehouseBE>(client.GetSyncTable<WarehouseBE>().ToList());
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR# - XdwebapiWarehouseGetAsync - offline" + e);
            }
            return null;
        }



        #region Licencing

        public async Task<LicenceInfo> ApiLicenceInfoAsync()
        {
            return await ApiLicenceInfoAsync(CancellationToken.None);
        }
        /// <summary>
        /// Returns the first LicenceInfo row in table order. It gives null both when the table is
        /// empty and when the read throws.
        /// </summary>
        public async Task<LicenceInfo> ApiLicenceInfoAsync(CancellationToken cancellationToken)
        {
            try
            {
                return new ObservableCollection<LicenceInfo>(client.GetSyncTable<LicenceInfo>().ToList()).FirstOrDefault();
            }
            catch (Exception e)
            {
                Console.WriteLine("#ERROR# - ApiLicenceInfoAsync - offline" + e);
            }
            return null;
        }
        #endregion

    }
}
