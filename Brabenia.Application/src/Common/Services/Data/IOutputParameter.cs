/*
 * Contract for a typed output value that is set from an untyped object.
 */
namespace Brabenia.Application.Common.Services.Data
{
  public interface IOutputParameter<TValue>
  {
    TValue Value { get; }
    void SetValue(object value);
    TValue GetCurrentValue();
  }
}
