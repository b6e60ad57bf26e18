namespace Brabenia.Domain.Enums;
    /// <summary>
    /// Levels of priority when displaying grids.
    /// </summary>
    public enum PriorityLevel
    {
        /// <summary>
        /// None is zero, so an unset priority reads as None.
        /// </summary>
        None =0,
        Low = 1,
        Medium = 2,
        High = 3   
    }
