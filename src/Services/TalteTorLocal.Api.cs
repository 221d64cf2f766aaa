/*
 * Merges an item into an intervention held in the local store and writes the intervention back,
 * using the class's own XdwebapiInterventionGetAsync and XdwebapiInterventionPostAsync. The lines
 * of an intervention are keyed by ItemKeyId, so adding an item that is already present raises that
 * line's quantity instead of adding a second line. Every other member here is a server API call
 * with no local body, and each one throws NotSupportedException.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DraraRel.Models;

namespace DraraRel.Services
{
    public partial class TalteTorLocal
    {
        /// <summary>
        /// Reads the intervention, changes it and posts it, in that order, so the line change
        /// reaches the store only through the final post. The returned collection is the
        /// intervention's own Details with every line, not only the one touched.
        /// </summary>
        public async Task<ObservableCollection<ServiceOrderDetail>> XdwebapiInterventionItemAsync(string interventionGuid, InterventionItem value, CancellationToken cancellationToken)
        {
            // The intervention is found by its LocalId. The item becomes a new line, or its
            // quantity is added to the item's line; either way the line is left not synced.
            var intervention = await XdwebapiInterventionGetAsync(interventionGuid);
            // An intervention that has never had lines may carry null Details, so an empty
            // collection is set first for the lookup and the Add below to work on.
            if (intervention.Details == null) intervention.Details = new ObservableCollection<ServiceOrderDetail>();
            // Only the first line with the same ItemKeyId is found, so if two lines already share
            // a key, only the first one grows. A null ItemKeyId matches a line whose key is also
            // null.
            var line = intervention.Details.FirstOrDefault(x => x.ItemKeyId == value.ItemKeyId);
            if (line == null)
            {
                // A new line copies the key, description and quantity from the item. A null item
                // quantity stays null here, unlike the merge branch, which counts it as zero.
                intervention.Details.Add(new ServiceOrderDetail(false) { ItemKeyId = value.ItemKeyId, Description = value.Description, Quantity = value.Quantity });
            }
            else
            {
                // The quantity last synced stays in OriginalQuantity, so the sync sends only the change.
                if (line.IsSynced) line.OriginalQuantity = line.Quantity ?? 0;
                // Null counts as zero on either side: a line of 3 plus an item of 2 becomes 5, and
                // a null line plus 4 becomes 4. A synced line of 3 plus 2 records OriginalQuantity
                // 3 and Quantity 5. Adding 1 more before a sync leaves OriginalQuantity at 3,
                // because the line is no longer synced, and makes Quantity 6, a difference of 3.
                line.Quantity = (line.Quantity ?? 0) + (value.Quantity ?? 0);
                // The description of an existing line is not updated from the item; only its
                // quantity and sync flag change.
                line.IsSynced = false;
            }
            // The whole intervention is stored, with the line changed in place above. Without this
            // call the change would stay only on the object that was read.
            await XdwebapiInterventionPostAsync(intervention);
            return intervention.Details;
        }

        // The members below belong to the server API; the app never calls them on the local store.
        const string NotLocal = "Not kept in the local store.";

        /// <summary>
        /// Each member below has this same body. A throw expression in a method that is not async
        /// raises the exception when the method is called, before any Task exists, so a caller that
        /// keeps the Task to await later gets the exception at the call itself.
        /// </summary>
        public Task<Entity> XdwebapiEntityPostAsync(Entity value, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<Entity> XdwebapiEntityGetAsync(string keyId) => throw new NotSupportedException(NotLocal);
        public Task<Entity> XdwebapiEntityGetAsync(string keyId, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task XdwebapiEntityDeleteAsync(string keyId) => throw new NotSupportedException(NotLocal);
        public Task XdwebapiEntityDeleteAsync(string keyId, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<string> XdwebapiEntityPhotoAsync(string keyId) => throw new NotSupportedException(NotLocal);
        public Task<string> XdwebapiEntityPhotoAsync(string keyId, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<double> XdwebapiEntityBalanceAsync(string keyId) => throw new NotSupportedException(NotLocal);
        public Task<double> XdwebapiEntityBalanceAsync(string keyId, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<ObservableCollection<Equipment>> XdwebapiEquipmentGetAsync() => throw new NotSupportedException(NotLocal);
        public Task<ObservableCollection<Equipment>> XdwebapiEquipmentGetAsync(CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<Equipment> XdwebapiEquipmentPostAsync(Equipment value) => throw new NotSupportedException(NotLocal);
        public Task<Equipment> XdwebapiEquipmentPostAsync(Equipment value, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<Equipment> XdwebapiEquipmentGetAsync(int id) => throw new NotSupportedException(NotLocal);
        public Task<Equipment> XdwebapiEquipmentGetAsync(int id, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<Equipment> XdwebapiEquipmentPutAsync(int id, Equipment value) => throw new NotSupportedException(NotLocal);
        public Task<Equipment> XdwebapiEquipmentPutAsync(int id, Equipment value, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task XdwebapiEquipmentDeleteAsync(int id) => throw new NotSupportedException(NotLocal);
        public Task XdwebapiEquipmentDeleteAsync(int id, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        /// <summary>
        /// Among the intervention members only Put throws. The get and post that
        /// XdwebapiInterventionItemAsync calls above are not among these members.
        /// </summary>
        public Task<Intervention> XdwebapiInterventionPutAsync(string guid, Intervention value) => throw new NotSupportedException(NotLocal);
        public Task<Intervention> XdwebapiInterventionPutAsync(string guid, Intervention value, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<ObservableCollection<ItemBE>> XdwebapiItemGetAsync() => throw new NotSupportedException(NotLocal);
        public Task<ObservableCollection<ItemBE>> XdwebapiItemGetAsync(CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<ItemBE> XdwebapiItemPostAsync(ItemBE value) => throw new NotSupportedException(NotLocal);
        public Task<ItemBE> XdwebapiItemPostAsync(ItemBE value, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<SimpleItemStock> XdwebapiItemStockGetAsync(int warehouseId, string keyId) => throw new NotSupportedException(NotLocal);
        public Task<SimpleItemStock> XdwebapiItemStockGetAsync(int warehouseId, string keyId, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<ItemBE> XdwebapiItemGetAsync(string keyId) => throw new NotSupportedException(NotLocal);
        public Task<ItemBE> XdwebapiItemGetAsync(string keyId, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<ItemBE> XdwebapiItemPutAsync(string keyId, ItemBE value) => throw new NotSupportedException(NotLocal);
        public Task<ItemBE> XdwebapiItemPutAsync(string keyId, ItemBE value, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task XdwebapiItemDeleteAsync(string keyId) => throw new NotSupportedException(NotLocal);
        public Task XdwebapiItemDeleteAsync(string keyId, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        /// <summary>
        /// Both token overloads throw as well, so this class gives no login token.
        /// </summary>
        public Task<string> JwtTokenAsync(Login login) => throw new NotSupportedException(NotLocal);
        public Task<string> JwtTokenAsync(Login login, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<ObservableCollection<UserBE>> XdwebapiUserGetAsync(CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<UserBE> XdwebapiUserPostAsync(UserBE value, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<UserBE> XdwebapiUserGetAsync(int id) => throw new NotSupportedException(NotLocal);
        public Task<UserBE> XdwebapiUserGetAsync(int id, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<UserBE> XdwebapiUserPutAsync(int id, UserBE value) => throw new NotSupportedException(NotLocal);
        public Task<UserBE> XdwebapiUserPutAsync(int id, UserBE value, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task XdwebapiUserDeleteAsync(int id) => throw new NotSupportedException(NotLocal);
        public Task XdwebapiUserDeleteAsync(int id, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<string> XdwebapiUserPhotoAsync(int id) => throw new NotSupportedException(NotLocal);
        public Task<string> XdwebapiUserPhotoAsync(int id, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        /// <summary>
        /// Every warehouse member throws, including the get by id, so no WarehouseBE can be read or
        /// written through this class.
        /// </summary>
        public Task<WarehouseBE> XdwebapiWarehousePostAsync(WarehouseBE value) => throw new NotSupportedException(NotLocal);
        public Task<WarehouseBE> XdwebapiWarehousePostAsync(WarehouseBE value, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<WarehouseBE> XdwebapiWarehouseGetAsync(int id) => throw new NotSupportedException(NotLocal);
        public Task<WarehouseBE> XdwebapiWarehouseGetAsync(int id, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task<WarehouseBE> XdwebapiWarehousePutAsync(int id, WarehouseBE value) => throw new NotSupportedException(NotLocal);
        public Task<WarehouseBE> XdwebapiWarehousePutAsync(int id, WarehouseBE value, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
        public Task XdwebapiWarehouseDeleteAsync(int id) => throw new NotSupportedException(NotLocal);
        public Task XdwebapiWarehouseDeleteAsync(int id, CancellationToken cancellationToken) => throw new NotSupportedException(NotLocal);
    }
}
