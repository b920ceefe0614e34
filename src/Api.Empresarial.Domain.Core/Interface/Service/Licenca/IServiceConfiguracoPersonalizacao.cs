/*
 * Service contract for ConfiguracoPersonalizacaoDomain exchanged as ConfiguracoPersonalizacaoDto;
 * declares no members beyond IServiceBase.
 */
using Api.Empresarial.Application.Dto.Licenca;
using Api.Empresarial.Domain.Core.Interface.Service.Base;
using Api.Empresarial.Domain.Licenca;

namespace Api.Empresarial.Domain.Core.Interface.Service.Licenca;

public interface IServiceConfiguracoPersonalizacao : IServiceBase<ConfiguracoPersonalizacaoDomain, ConfiguracoPersonalizacaoDto>
{
}
