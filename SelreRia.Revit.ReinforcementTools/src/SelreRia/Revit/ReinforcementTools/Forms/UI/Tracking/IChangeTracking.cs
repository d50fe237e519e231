namespace SelreRia.Revit.ReinforcementTools.Forms.UI.Tracking;

/// <summary>
/// Adds the ability to reject pending changes
/// </summary>
public interface IRevertibleChangeTracking : IChangeTracking
{
    /// <summary>
    /// Counterpart to AcceptChanges: rather than keeping pending edits, it discards them, returning
    /// the state to what it was when created or last marked unchanged.
    /// </summary>
    void RejectChanges ();
}
/// <summary>
/// Provides change-tracking information for objects.
/// </summary>
public interface IChangeTracking
{
    //
    // Summary:
    //     Gets a value that indicates whether the object's current state has been changed
    //     since it was created or marked as unchanged.
    //
    // Returns:
    //     true if the object's state has been changed since the last time it was loaded
    //     from an underlying data source or has been marked as unchanged; otherwise, false.
    bool HasChanges { get; }

    //
    // Summary:
    //     Resets the object's state to unchanged and clears any modified properties.
    void AcceptChanges();
}
