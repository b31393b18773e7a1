// Stand-in for the Welririx.Core framework: IEventHandler, a configured formula ("Welririx.Core.EventHandler",
// table Core.EVENTHANDLER keyed by HANDLERKEY). Components hold a formula's key; a key of 1 or less means none.
// ServerApplication.InvokeSpecificEvent runs the formula registered for a key.
namespace Welririx.Core
{
    public interface IEventHandlerBase
    {
        int HandlerKey { get; set; }
        string HandlerDisplayName { get; set; }
    }

    public interface IEventHandler : IEventHandlerBase, Welririx.Core.Business.IComponent
    {
    }
}
