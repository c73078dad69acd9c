/*
 * Contract to update a method from an action target and to terminate.
 */
namespace Brimerel.Xcalibur.Service.Contracts.Instrument
{
    public interface IInstrumentManager
    {
        void UpdateMethod(object actionTarget);
        bool DoTerminate();


    }
}
