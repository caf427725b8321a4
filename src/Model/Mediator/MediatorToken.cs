namespace MyKeyFinder.Model.Mediator
{
    /// <summary>
    /// The tokens that Mediator messages can use.
    /// </summary>
    public enum MediatorToken
    {
        HideExternalDrivePopup
    }
}
