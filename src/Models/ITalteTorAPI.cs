namespace DraraRel.Models
{
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System = global::System;
    /// <summary>
    ///     No documentation available.
    /// </summary>
    [GeneratedCode("NSwag", "12.2.5.0 (NJsonSchema v9.13.37.0 (Newtonsoft.Json v11.0.0.0))")]
    public interface ITalteTorAPI
    {
        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<Entity>> XdwebapiEntityGetAsync();

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<Entity>> XdwebapiEntityGetAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Entity> XdwebapiEntityPostAsync(Entity value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Entity> XdwebapiEntityPostAsync(Entity value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Entity> XdwebapiEntityGetAsync(string keyId);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Entity> XdwebapiEntityGetAsync(string keyId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Entity> XdwebapiEntityPutAsync(string keyId, Entity value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Entity> XdwebapiEntityPutAsync(string keyId, Entity value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiEntityDeleteAsync(string keyId);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiEntityDeleteAsync(string keyId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<string> XdwebapiEntityPhotoAsync(string keyId);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<string> XdwebapiEntityPhotoAsync(string keyId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<double> XdwebapiEntityBalanceAsync(string keyId);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<double> XdwebapiEntityBalanceAsync(string keyId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<Equipment>> XdwebapiEquipmentGetAsync();

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<Equipment>> XdwebapiEquipmentGetAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Equipment> XdwebapiEquipmentPostAsync(Equipment value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Equipment> XdwebapiEquipmentPostAsync(Equipment value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Equipment> XdwebapiEquipmentGetAsync(int id);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Equipment> XdwebapiEquipmentGetAsync(int id, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Equipment> XdwebapiEquipmentPutAsync(int id, Equipment value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Equipment> XdwebapiEquipmentPutAsync(int id, Equipment value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiEquipmentDeleteAsync(int id);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiEquipmentDeleteAsync(int id, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<Intervention>> XdwebapiInterventionGetAsync();

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<Intervention>> XdwebapiInterventionGetAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Intervention> XdwebapiInterventionPostAsync(Intervention value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Intervention> XdwebapiInterventionPostAsync(Intervention value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<string>> XdwebapiInterventionStatusAsync();

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<string>> XdwebapiInterventionStatusAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<string>> XdwebapiInterventionTypeAsync();

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<string>> XdwebapiInterventionTypeAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Filter Interventions
        /// </summary>
        /// <param name="forUser">Filter by user</param>
        /// <param name="showConcludedOnly">Filter by interventions  concluded</param>
        /// <param name="showExternalOnly">Filter by external interventions</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<Intervention>> XdwebapiInterventionFilterAsync(int? forUser, bool? showConcludedOnly, bool? showExternalOnly);

        /// <summary>
        /// Filter Interventions
        /// </summary>
        /// <param name="forUser">Filter by user</param>
        /// <param name="showConcludedOnly">Filter by interventions  concluded</param>
        /// <param name="showExternalOnly">Filter by external interventions</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<Intervention>> XdwebapiInterventionFilterAsync(int? forUser, bool? showConcludedOnly, bool? showExternalOnly, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="guid">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Intervention> XdwebapiInterventionGetAsync(string guid);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="guid">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Intervention> XdwebapiInterventionGetAsync(string guid, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="guid">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Intervention> XdwebapiInterventionPutAsync(string guid, Intervention value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="guid">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Intervention> XdwebapiInterventionPutAsync(string guid, Intervention value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="guid">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiInterventionDeleteAsync(string guid);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="guid">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiInterventionDeleteAsync(string guid, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="interventionGuid">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<ServiceOrderDetail>> XdwebapiInterventionItemAsync(string interventionGuid, InterventionItem value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="interventionGuid">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<ServiceOrderDetail>> XdwebapiInterventionItemAsync(string interventionGuid, InterventionItem value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="interventionGuid">No documentation available.</param>
        /// <param name="file">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Intervention> XdwebapiInterventionFilePostAsync(string interventionGuid, FileParameter file);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="interventionGuid">No documentation available.</param>
        /// <param name="file">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<Intervention> XdwebapiInterventionFilePostAsync(string interventionGuid, FileParameter file, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="interventionGuid">No documentation available.</param>
        /// <param name="fileGuid">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<string> XdwebapiInterventionFileGetAsync(System.Guid interventionGuid, System.Guid fileGuid);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="interventionGuid">No documentation available.</param>
        /// <param name="fileGuid">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<string> XdwebapiInterventionFileGetAsync(System.Guid interventionGuid, System.Guid fileGuid, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="interventionGuid">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<DigitalArchive>> XdwebapiInterventionFileGetAsync(System.Guid interventionGuid);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="interventionGuid">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<DigitalArchive>> XdwebapiInterventionFileGetAsync(System.Guid interventionGuid, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<ItemBE>> XdwebapiItemGetAsync();

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<ItemBE>> XdwebapiItemGetAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ItemBE> XdwebapiItemPostAsync(ItemBE value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ItemBE> XdwebapiItemPostAsync(ItemBE value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="warehouseId">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<SimpleItemStock>> XdwebapiItemStockGetAsync(int warehouseId);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="warehouseId">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<SimpleItemStock>> XdwebapiItemStockGetAsync(int warehouseId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="warehouseId">No documentation available.</param>
        /// <param name="keyId">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<SimpleItemStock> XdwebapiItemStockGetAsync(int warehouseId, string keyId);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="warehouseId">No documentation available.</param>
        /// <param name="keyId">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<SimpleItemStock> XdwebapiItemStockGetAsync(int warehouseId, string keyId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ItemBE> XdwebapiItemGetAsync(string keyId);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ItemBE> XdwebapiItemGetAsync(string keyId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ItemBE> XdwebapiItemPutAsync(string keyId, ItemBE value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ItemBE> XdwebapiItemPutAsync(string keyId, ItemBE value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiItemDeleteAsync(string keyId);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="keyId">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiItemDeleteAsync(string keyId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="login">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<string> JwtTokenAsync(Login login);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="login">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<string> JwtTokenAsync(Login login, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<LicenceInfo> ApiLicenceInfoAsync();

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<LicenceInfo> ApiLicenceInfoAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<UserBE>> XdwebapiUserGetAsync();

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<UserBE>> XdwebapiUserGetAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<UserBE> XdwebapiUserPostAsync(UserBE value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<UserBE> XdwebapiUserPostAsync(UserBE value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<UserBE> XdwebapiUserGetAsync(int id);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<UserBE> XdwebapiUserGetAsync(int id, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<UserBE> XdwebapiUserPutAsync(int id, UserBE value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<UserBE> XdwebapiUserPutAsync(int id, UserBE value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiUserDeleteAsync(int id);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiUserDeleteAsync(int id, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<string> XdwebapiUserPhotoAsync(int id);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<string> XdwebapiUserPhotoAsync(int id, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<WarehouseBE>> XdwebapiWarehouseGetAsync();

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<ObservableCollection<WarehouseBE>> XdwebapiWarehouseGetAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<WarehouseBE> XdwebapiWarehousePostAsync(WarehouseBE value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<WarehouseBE> XdwebapiWarehousePostAsync(WarehouseBE value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<WarehouseBE> XdwebapiWarehouseGetAsync(int id);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<WarehouseBE> XdwebapiWarehouseGetAsync(int id, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<WarehouseBE> XdwebapiWarehousePutAsync(int id, WarehouseBE value);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="value">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task<WarehouseBE> XdwebapiWarehousePutAsync(int id, WarehouseBE value, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiWarehouseDeleteAsync(int id);

        /// <summary>
        ///     No documentation available.
        /// </summary>
        /// <param name="id">No documentation available.</param>
        /// <param name="cancellationToken">
        ///     A cancellation token that can be used by other objects or threads to receive notice of
        ///     cancellation.
        /// </param>
        /// <returns>
        ///     Success
        /// </returns>
        /// <exception cref="ApiException">
        ///     A server side error occurred.
        /// </exception>
        System.Threading.Tasks.Task XdwebapiWarehouseDeleteAsync(int id, System.Threading.CancellationToken cancellationToken);
    }
}
