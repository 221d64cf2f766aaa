/*
 * Calls the local store behind the current API directly, without pages: creating, changing,
 * filtering and deleting interventions, merging item lines, storing files, and reading synced rows
 * back after the client is started again. Each test writes through the API and reads back through
 * the same API, so the asserts check what the store kept, not what the objects passed in hold.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DraraRel.Models;
using DraraRel.Services;
using Matcha.Sync.Mobile;
using Xunit;

namespace DraraRel.Tests
{
    public class LocalStoreTests : TestApp
    {
        ITalteTorAPI Api => ClientManager.Instance.CurrentAPI;

        [Fact]
        public async Task InterventionIsCreatedChangedAndFiltered()
        {
            // A post with no local id gets one and is stored unsynced.
            var created = await Api.XdwebapiInterventionPostAsync(new Intervention { UserId = 1, Description = "Avaria", Concluded = false, External = false });
            Assert.False(string.IsNullOrEmpty(created.LocalId));
            Assert.False(created.IsSynced);

            created.Concluded = true;
            // Posting the same local id again updates the row; the count of two below shows that
            // no row was added.
            await Api.XdwebapiInterventionPostAsync(created);
            await Api.XdwebapiInterventionPostAsync(new Intervention { UserId = 2, Concluded = false, External = true });

            Assert.True((await Api.XdwebapiInterventionGetAsync(created.LocalId)).Concluded);
            Assert.Equal(2, (await Api.XdwebapiInterventionGetAsync()).Count);
            // The filter's first argument is the user id, and the other two narrow on Concluded
            // and External, with null meaning no narrowing. User 1's row (concluded, not external)
            // matches (1, true, false) but not (1, false, null); user 2's matches (2, null, true);
            // a null user matches nothing.
            Assert.Equal(created.LocalId, (await Api.XdwebapiInterventionFilterAsync(1, null, null)).Single().LocalId);
            Assert.Single(await Api.XdwebapiInterventionFilterAsync(1, true, false));
            Assert.Empty(await Api.XdwebapiInterventionFilterAsync(1, false, null));
            Assert.Single(await Api.XdwebapiInterventionFilterAsync(2, null, true));
            Assert.Empty(await Api.XdwebapiInterventionFilterAsync(null, null, null));
        }

        [Fact]
        public async Task DeletedInterventionIsMarkedAndLeftOutOfTheFilter()
        {
            var created = await Api.XdwebapiInterventionPostAsync(new Intervention { UserId = 1 });
            // Deletion marks the row: it still reads back by local id, with IsDeleted set and
            // unsynced, while the filter leaves it out.
            await Api.XdwebapiInterventionDeleteAsync(created.LocalId);

            var stored = await Api.XdwebapiInterventionGetAsync(created.LocalId);
            Assert.True(stored.IsDeleted);
            Assert.False(stored.IsSynced);
            Assert.Empty(await Api.XdwebapiInterventionFilterAsync(1, null, null));
        }

        [Fact]
        public async Task ItemLinesMergeAndChangeQuantities()
        {
            var created = await Api.XdwebapiInterventionPostAsync(new Intervention { UserId = 1 });
            await Api.XdwebapiInterventionItemAsync(created.LocalId, new InterventionItem { ItemKeyId = "A1", Description = "Cabo", Quantity = 2 });
            // A second line with the same ItemKeyId merges into the first by adding quantities: 2
            // + 3 = 5.
            var details = await Api.XdwebapiInterventionItemAsync(created.LocalId, new InterventionItem { ItemKeyId = "A1", Description = "Cabo", Quantity = 3 });
            Assert.Equal(5, details.Single().Quantity);

            // A negative quantity subtracts: 5 - 4 leaves one line of quantity 1, marked unsynced.
            details = await Api.XdwebapiInterventionItemAsync(created.LocalId, new InterventionItem { ItemKeyId = "A1", Description = "Cabo", Quantity = -4 });
            var line = (await Api.XdwebapiInterventionGetAsync(created.LocalId)).Details.Single();
            Assert.Equal(1, line.Quantity);
            Assert.False(line.IsSynced);
        }

        [Fact]
        public async Task ChangingASyncedLineKeepsItsSyncedQuantity()
        {
            var intervention = new Intervention { UserId = 1, Details = new ObservableCollection<ServiceOrderDetail> { new ServiceOrderDetail { ItemKeyId = "A1", Quantity = 5 } } };
            // The seeded line of quantity 5 counts as synced.
            MobileServiceClient.Instance.GetSyncTable<Intervention>().InitialInsert(new[] { intervention });

            await Api.XdwebapiInterventionItemAsync(intervention.LocalId, new InterventionItem { ItemKeyId = "A1", Quantity = 2 });
            var line = (await Api.XdwebapiInterventionGetAsync(intervention.LocalId)).Details.Single();
            // 5 + 2 = 7, while OriginalQuantity keeps the synced 5.
            Assert.Equal(7, line.Quantity);
            Assert.Equal(5, line.OriginalQuantity);
        }

        [Fact]
        public async Task PostedFileIsReadBackByItsGuid()
        {
            var interventionId = Guid.NewGuid();
            // The file belongs to the intervention by its Guid, passed as a string here and read
            // back as a Guid below.
            await Api.XdwebapiInterventionFilePostAsync(interventionId.ToString(), new FileParameter(new MemoryStream(Encoding.UTF8.GetBytes("olá")), "nota.txt", "text/plain"));

            var file = (await Api.XdwebapiInterventionFileGetAsync(interventionId)).Single();
            // The uploaded name "nota.txt" is split into Name "nota" and Extension ".txt", and the
            // full name is kept as Description.
            Assert.Equal("nota", file.Name);
            Assert.Equal(".txt", file.Extension);
            Assert.Equal("nota.txt", file.Description);
            // The content comes back as base64 of the uploaded bytes.
            var content = await Api.XdwebapiInterventionFileGetAsync(interventionId, file.Guid.Value);
            Assert.Equal("olá", Encoding.UTF8.GetString(Convert.FromBase64String(content)));
        }

        [Fact]
        public async Task SyncedRowsReadBackAndSurviveARestart()
        {
            // The local API is used directly rather than the current one.
            var local = ClientManager.Instance.LocalAPI;
            MobileServiceClient.Instance.GetSyncTable<UserBE>().InitialInsert(new[] { new UserBE { Id = 1, Name = "Técnico" } });
            MobileServiceClient.Instance.GetSyncTable<WarehouseBE>().InitialInsert(new[] { new WarehouseBE { Id = 3, Description = "Carrinha" } });
            MobileServiceClient.Instance.GetSyncTable<SimpleItemStock>().InitialInsert(new[] { new SimpleItemStock { ItemKeyId = "A1", AvailableQuantity = 4 } });

            // Initializing again under the app's name reopens the same store, so the rows inserted
            // above are still read, and they read as synced.
            MobileServiceClient.Init(Core.Resx.AppResources.AppName);
            Assert.True((await local.XdwebapiUserGetAsync()).Single().IsSynced);
            Assert.Equal("Carrinha", (await local.XdwebapiWarehouseGetAsync()).Single().Description);
            // Stock is read by warehouse id, 3 here, matching the seeded warehouse.
            Assert.Equal(4, (await local.XdwebapiItemStockGetAsync(3)).Single().AvailableQuantity);

            // Clears only the named table; warehouses are left as they were.
            local.EmptyDB("UserBE");
            Assert.Empty(await local.XdwebapiUserGetAsync());
            Assert.Single(await local.XdwebapiWarehouseGetAsync());
        }
    }
}
