namespace Brabenia.Domain.Common;

/// <summary>
/// This Type represents a event at which we identify any changed over our repository object.
/// </summary>
 /// <remakrs>
 /// For instance we can launch some Domain Event to prevent, authorize, inject code that is based
 /// on event when it is published when we insert, update, delete records.
 /// </remakrs>
public abstract class BaseEvent
{

}
