/*
 * Checks a company record before it is saved. On a POST it looks for existing companies with the
 * same Codigo, and if any exist it marks the result as a conflict and stops. All other persistence
 * behaviour comes from ServiceBase, which receives the configuration, mapper and unit of work from
 * the constructor.
 */
namespace Api.Empresarial.Domain.Services.Empresa
{
    using Api.Empresarial.Application.Dto.Empresa;
    using Api.Empresarial.Domain.Business.ValidateData;
    using Api.Empresarial.Domain.Core.Interface.Repository;
    using Api.Empresarial.Domain.Core.Interface.Service.Empresa;
    using Api.Empresarial.Domain.Empresa;
    using Api.Empresarial.Domain.Services.Base;
    using AutoMapper;
    using Microsoft.Extensions.Configuration;
    using System.Net.Http;
    using System.Threading.Tasks;

    public class ServiceEmpresa : ServiceBase<EmpresaDomain, EmpresaDto>, IServiceEmpresa
    {
        /// <summary>
        /// The same unit of work instance is handed to the base class and kept here so the override
        /// can query it directly.
        /// </summary>
        private readonly IUnitOfWork<EmpresaDomain> _unitOfWork;

        public ServiceEmpresa(IConfiguration configuration, IMapper mapper, IUnitOfWork<EmpresaDomain> unitOfWork)
            : base(configuration, mapper, unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public async override Task<NotificationHandleSingle<EmpresaDto>> ValidarLancamento(EmpresaDto empresaDto, NotificationHandleSingle<EmpresaDto> notifications, HttpMethod metodoHttp, int id)
        {
            if (metodoHttp == HttpMethod.Post)
            {
                var empresasMesmoCodigo = await _unitOfWork.Registros.GetNoTracking(x => x.Codigo == empresaDto.Codigo);
                // The null-conditional makes a null query result count as no match. Returning here
                // leaves the notifications with the Conflict code and exactly one message.
                if (empresasMesmoCodigo?.Count > 0)
                {
                    notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                    notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Já existe cliente cadastrado com esse CPF/CNPJ"));
                    return notifications;
                }
            }

            // Non-POST methods, and POSTs with an unused Codigo, get the notifications back
            // unchanged.
            return await Task.Run(() => { return notifications; });
        }
    }
}
