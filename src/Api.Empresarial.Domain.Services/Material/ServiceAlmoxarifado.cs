/*
 * Validates Almoxarifado entries as a ServiceBase specialization over AlmoxarifadoDomain and
 * AlmoxarifadoDto. The constructor passes configuration, mapper and unit of work straight to the
 * base, and the only override adds no checks.
 */
using Api.Empresarial.Application.Dto.Material;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Material;
using Api.Empresarial.Domain.Material;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;

namespace Api.Empresarial.Domain.Services.Material
{
    public class ServiceAlmoxarifado : ServiceBase<AlmoxarifadoDomain, AlmoxarifadoDto>, IServiceAlmoxarifado
    {
        public ServiceAlmoxarifado(IConfiguration configuration, IMapper mapper, IUnitOfWork<AlmoxarifadoDomain> unitOfWork) : base(configuration, mapper, unitOfWork)
        {
        }

        /// <summary>
        /// Returns the notifications object it was given unchanged for every HTTP method, id and
        /// DTO, so this step never adds an error.
        /// </summary>
        public override async Task<NotificationHandleSingle<AlmoxarifadoDto>> ValidarLancamento(AlmoxarifadoDto AlmoxarifadoDto, NotificationHandleSingle<AlmoxarifadoDto> notifications, HttpMethod metodoHttp, int id)
        {
            return await Task.Run(() =>
            {
                return notifications;
            });
        }
    }
}
