using Brabenia.Domain.Common;
using Brabenia.Domain.Entities;
using System.Threading;
using System.Threading.Tasks;

namespace Brabenia.Domain.Repositories;

/// <summary>
/// Feature flags are stored as nodes and looked up by a string key.
/// </summary>
public interface IFeatureRepository : IRepositoryAsync<MNode>, IRepositoryAsync<MNode, int>
{
    /// <summary>
    /// Obtiene un nodo de feature por su clave.
    /// </summary>
    /// <param name="featureKey">La clave de la feature a buscar</param>
    /// <param name="cancellationToken">Token para cancelar la operación</param>
    /// <returns>El nodo de la feature si existe, null en caso contrario</returns>
    Task<MNode> GetFeatureAsync(string featureKey, CancellationToken cancellationToken = default);

    /// <summary>
    /// Obtiene el valor de una feature como string.
    /// </summary>
    /// <param name="featureKey">La clave de la feature</param>
    /// <param name="defaultValue">Valor por defecto si no se encuentra la feature</param>
    /// <param name="cancellationToken">Token para cancelar la operación</param>
    /// <returns>El valor de la feature o el valor por defecto</returns>
    Task<string> GetFeatureValueAsync(string featureKey, string defaultValue = null, CancellationToken cancellationToken = default);

    /// <summary>
    /// Obtiene el valor de una feature con conversión de tipo.
    /// </summary>
    /// <typeparam name="T">Tipo de dato al que se desea convertir el valor</typeparam>
    /// <param name="featureKey">La clave de la feature</param>
    /// <param name="defaultValue">Valor por defecto si no se encuentra la feature</param>
    /// <param name="cancellationToken">Token para cancelar la operación</param>
    /// <returns>El valor de la feature convertido al tipo especificado</returns>
    Task<T> GetFeatureValueAsync<T>(string featureKey, T defaultValue = default, CancellationToken cancellationToken = default);

    /// <summary>
    /// Verifica si una feature está habilitada.
    /// </summary>
    /// <param name="featureKey">La clave de la feature</param>
    /// <param name="defaultValue">Valor por defecto si no se encuentra la feature</param>
    /// <param name="cancellationToken">Token para cancelar la operación</param>
    /// <returns>True si la feature está habilitada, false en caso contrario</returns>
    Task<bool> GetFeatureEnabledAsync(string featureKey, bool defaultValue = false, CancellationToken cancellationToken = default);
}
