using System;
using System.Collections.Generic;
using System.Linq;

namespace Brabenia.Domain.Common;

/// <summary>
///     A base-class used to implement the “Value Object” pattern as detailed in Microsoft's
///     <a href="https://docs.microsoft.com/en-us/dotnet/architecture/microservices/microservice-ddd-cqrs-patterns/implement-value-objects">Guide</a>,
///     which will avoid referential-equality problems present with classes.
///     <para />
///     <remarks>
///         Its usage is simple: it should be inherited by all classes that define Value Objects, and override the
///         'GetEqualityComponents' method. This method should return components to be checked for equality.
///     </remarks>
/// </summary>
public abstract class ValueObject
{
    /// <summary>
    /// Components are compared in order, so every subclass must return them in a fixed sequence.
    /// </summary>
    protected abstract IEnumerable<object> GetEqualityComponents();

    protected static bool EqualOperator(ValueObject left, ValueObject right)
    {
        // If exactly one side is null they are unequal. If both are null they are equal.
        if (left is null ^ right is null)
        {
            return false;
        }

        return left is null || left.Equals(right);
    }

    protected static bool NotEqualOperator(ValueObject left, ValueObject right) => !EqualOperator(left, right);

    public override bool Equals(object obj)
    {
        // Different runtime types are never equal, even when their components match.
        if (obj is null || obj.GetType() != GetType())
        {
            return false;
        }

        var other = (ValueObject)obj;
        return GetEqualityComponents().SequenceEqual(other.GetEqualityComponents());
    }

    /// <summary>
    /// XOR of the component hashes, with null counted as 0. This throws if a subclass returns no
    /// components, and equal components cancel out, for example (1, 1) and (2, 2) both hash to 0.
    /// </summary>
    public override int GetHashCode() =>
        GetEqualityComponents()
            .Select(x => x != null ? x.GetHashCode() : 0)
            .Aggregate((x, y) => x ^ y);
}
