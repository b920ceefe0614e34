/*
 * Extends the generic natureza service with a lookup by material, client and branch codes.
 */
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Material;
using Api.Empresarial.Application.Dto.Material;

namespace Api.Empresarial.Domain.Core.Interface.Service.Material;

public interface IServiceNatureza : IServiceBase<NaturezaDomain, NaturezaDto>
{
    /// <summary>
    /// The nullable result can signal that there is no code without a sentinel value.
    /// </summary>
    int? ObterCodigoNatureza(int codigoMaterial, int codigoCliente, int codigoFilial);
}
