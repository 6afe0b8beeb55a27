/*
 * Resolves a service by its type T; the class constraint limits T to reference types.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Factories
{
    public interface IServiceFactory
    {
        T GetService<T>() where T : class;
    }
}
