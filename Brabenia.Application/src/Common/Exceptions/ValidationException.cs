using FluentValidation.Results;

namespace Brabenia.Application.Common.Exceptions;
/// <summary>
/// Implementa la excepción del tipo de validación que se produce cuando se presenta una o varias causas.
/// </summary>
public class ValidationException : Exception
{
    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="ValidationException"/>
    /// </summary>
    public ValidationException() : base("One or more validation errors occurred.")
    {
        // Starts empty so that Errors is never null, even when there are no failures.
        Errors = new Dictionary<string, string[]>();
    }

    /// <summary>
    /// Inicializa una nueva instancia de la clase <see cref="ValidationException"/>
    /// </summary>
    /// <param name="failures"> Lista de errores de tipo objeto <see cref="ValidationFailure"/> de <see cref="FluentValidation"/>
    /// que se ha producido dentro del array interno.</param>
    public ValidationException(List<ValidationFailure> failures) : this()
    {
        // Messages are grouped by property name, so a property that fails several rules maps to
        // all of its messages in original order.
        Errors = failures.GroupBy(e => e.PropertyName, e => e.ErrorMessage)
            .ToDictionary(g => g.Key, g => g.ToArray());
    }

    /// <summary>
    /// Obtiene una colección de errores "clave/valor" donde la clave representa la definición
    /// de una situación de validación y el valor una colección de causas que dan origen al error.
    /// </summary>
    public IDictionary<string, string[]> Errors { get; }
}
