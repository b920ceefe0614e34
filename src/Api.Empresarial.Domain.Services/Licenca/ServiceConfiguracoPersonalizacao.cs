/*
 * Gives ConfiguracoPersonalizacaoDomain and its DTO the generic behaviour of ServiceBase and adds
 * nothing of its own: the constructor only passes configuration, mapper and unit of work to the
 * base class.
 */
using Api.Empresarial.Application.Dto.Licenca;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Licenca;
using Api.Empresarial.Domain.Licenca;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;

namespace Api.Empresarial.Domain.Services.Licenca
{
    public class ServiceConfiguracoPersonalizacao : ServiceBase<ConfiguracoPersonalizacaoDomain, ConfiguracoPersonalizacaoDto>, IServiceConfiguracoPersonalizacao
    {
        public ServiceConfiguracoPersonalizacao(IConfiguration configuration, IMapper mapper, IUnitOfWork<ConfiguracoPersonalizacaoDomain> unitOfWork) : base(configuration, mapper, unitOfWork) { }
    }
}
