namespace Brabenia.Domain.Enums
{
    /// <summary> Represents all three states of an Active property.</summary>
    public enum ActiveThreeState
    {
        Inactive = -1,
        Active = 1,
        /// <summary>
        /// Both is one more than Active, so it has the value 2.
        /// </summary>
        Both
    }
}
