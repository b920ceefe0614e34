/*
 * Contract for classes that register their own routes on a WebApplication.
 */
using Microsoft.AspNetCore.Builder;

namespace Api.Empresarial.Application.Interface
{
    public interface IEndPointDefinition
    {
        void DefineEndpoints(WebApplication app);
    }
}
