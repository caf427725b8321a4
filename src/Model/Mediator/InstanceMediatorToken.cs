/*
 * Message keys that IInstanceMediator uses to match notifications to registered callbacks.
 */
namespace MyKeyFinder.Model.Mediator
{
    public enum InstanceMediatorToken
    {
        UpdateSearchContent,
        UpdateHelpSearchParameter
    }
}
