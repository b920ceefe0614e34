/*
 * Service contract for MaterialDomain exchanged as MaterialDto; adds nothing to IServiceBase.
 */
using Api.Empresarial.Application.Dto.Material;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Material;

namespace Api.Empresarial.Domain.Core.Interface.Service.Material;

public interface IServiceMaterial : IServiceBase<MaterialDomain, MaterialDto>
{
}
