/*
 * Holds the help search text and broadcasts each change through the shared instance mediator so
 * other components can react.
 */
using AbCommons.ViewModels;
using MyKeyFinder.Model.Mediator;

namespace MyKeyFinder.ViewModel.ViewModels
{
    public class HelpViewModel : BaseViewModel
    {
        private readonly IInstanceMediator _instanceMediator;

        private string _helpSearchParameter;
        public string HelpSearchParameter
        {
            get => _helpSearchParameter;
            set
            {

                SetProperty(ref _helpSearchParameter, value);
                // Broadcasts on every assignment, even when the value did not change, because the
                // result of SetProperty is ignored.
                _instanceMediator.NotifyColleagues(InstanceMediatorToken.UpdateHelpSearchParameter, _helpSearchParameter);

            }
        }

        public HelpViewModel()
        {
            _instanceMediator = InstanceMediator.Instance;

        }
    }

}
