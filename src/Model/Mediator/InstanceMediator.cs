namespace MyKeyFinder.Model.Mediator
{
    /// <summary>
    /// The program's one IInstanceMediator; Unregister removes only the registration tied to the
    /// given instance.
    /// </summary>
    internal class InstanceMediator : MediatorBase<InstanceMediatorToken>, IInstanceMediator
    {
        #region Fields

        public static readonly InstanceMediator Instance = new InstanceMediator();

        #endregion
    }
}
