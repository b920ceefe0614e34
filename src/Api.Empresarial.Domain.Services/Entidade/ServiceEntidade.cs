/*
 * Validates an entity record before it is saved. ValidarLancamento reads the first row of the
 * system default configuration, and unless that row allows duplicates, a POST whose CPF/CNPJ
 * already exists is flagged as a conflict. It then always runs ValidarCampos, which checks the
 * CPF/CNPJ, CEP, IE and RG formats. Each failure adds its own message to the same notifications
 * object, so one request can collect several errors, all under the Conflict status.
 */
namespace Api.Empresarial.Domain.Services.Entidade
{
    using Api.Empresarial.Application.Dto.Entidade;
    using Api.Empresarial.Domain.Business.ValidateData;
    using Api.Empresarial.Domain.Commom;
    using Api.Empresarial.Domain.Core.Interface.Repository;
    using Api.Empresarial.Domain.Core.Interface.Service.Entidade;
    using Api.Empresarial.Domain.Entidade;
    using Api.Empresarial.Domain.Services.Base;
    using AutoMapper;
    using Microsoft.Extensions.Configuration;
    using System.Linq;
    using System.Net.Http;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;

    public class ServiceEntidade : ServiceBase<EntidadeDomain, EntidadeDto>, IServiceEntidade
    {
        private readonly IUnitOfWork<EntidadeDomain> _repositoryEntidade;
        /// <summary>
        /// This repository is read only for the BoolPermitirEntidadeDuplicada flag on its first
        /// row.
        /// </summary>
        private readonly IUnitOfWork<ConfiguracoPadraoSistemaDomain> _repositoryConfiguracoes;

        public ServiceEntidade(IConfiguration configuration, IMapper mapper, IUnitOfWork<EntidadeDomain> unitOfWork, IUnitOfWork<ConfiguracoPadraoSistemaDomain> repositoryConfiguracoes)
            : base(configuration, mapper, unitOfWork)
        {
            _repositoryEntidade = unitOfWork;
            _repositoryConfiguracoes = repositoryConfiguracoes;
        }

        public async override Task<NotificationHandleSingle<EntidadeDto>> ValidarLancamento(EntidadeDto entidadeDto, NotificationHandleSingle<EntidadeDto> notifications, HttpMethod metodoHttp, int id)
        {
            // A missing configuration row and a false flag both mean duplicates are forbidden. The
            // whole table is read without tracking, and only the first row is used.
            if (!((await _repositoryConfiguracoes.Registros.GetNoTracking(x => true)).FirstOrDefault()?.BoolPermitirEntidadeDuplicada ?? false))
            {
                if (metodoHttp == HttpMethod.Post)
                {
                    var entidadesMesmoCpfCnpj = await _repositoryEntidade.Registros.GetNoTracking(x => x.NumeroCpfcnpj == entidadeDto.NumeroCpfcnpj);
                    // A duplicate does not return early here, unlike the company check. Field
                    // validation still runs, so one response can hold the duplicate message plus
                    // any format errors.
                    if (entidadesMesmoCpfCnpj?.Count > 0)
                    {
                        notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                        notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Já existe cliente cadastrado com esse CPF/CNPJ"));
                    }
                }
            }

            notifications = ValidarCampos(entidadeDto, notifications);
            return await Task.Run(() => { return notifications; });
        }

        private NotificationHandleSingle<EntidadeDto> ValidarCampos(EntidadeDto entidadeDto, NotificationHandleSingle<EntidadeDto> notifications)
        {            
            // The CEP must be exactly five digits, a hyphen and three digits, so 01310-100 passes
            // and 01310100 fails.
            Regex zipcodeRegex = new Regex(@"^[0-9]{5}-[0-9]{3}$");
            // Accepts a 14-digit CNPJ or an 11-digit CPF, with punctuation optional in both. For
            // example, 12.345.678/0001-90 and 12345678901 both match.
            Regex cnpjRegex = new Regex(@"^(\d{2}\.?\d{3}\.?\d{3}\/?\d{4}-?\d{2}|\d{3}\.?\d{3}\.?\d{3}-?\d{2})$");
            Regex rgRegex = new Regex(@"(^\d{1,2}).?(\d{3}).?(\d{3})-?(\d{1}|X|x$)");

            // There is no null guard on this value or on the CEP, and Regex.IsMatch throws
            // ArgumentNullException for a null input.
            if (!cnpjRegex.IsMatch(entidadeDto.NumeroCpfcnpj))
            {
                notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Número do CPF/CNPJ inválido"));
            }

            if (!zipcodeRegex.IsMatch(entidadeDto.NumeroCep))
            {
                notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Número do CEP inválido. Informe no formato [00000-000]"));
            }
            
            // The exact uppercase text ISENTO skips the check. Any other value has its dots and
            // hyphens removed and must then parse as a long, so 123.456.789 becomes 123456789 and
            // passes, while an empty string fails.
            if (entidadeDto.NumeroIe != "ISENTO" && !long.TryParse(@entidadeDto.NumeroIe.Replace(".", "").Replace("-", ""), out _))
            {
                notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Número da IE inválido. Informe no formato [000.000.000]"));
            }

            // A null RG becomes an empty string, which fails the pattern and is reported as
            // invalid rather than throwing. For example, 12.345.678-9 matches.
            if (!rgRegex.IsMatch(entidadeDto.NumeroRg ?? ""))
            {
                notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", "Número do RG inválido. Informe no formato [0000000000]"));
            }

            // Returns the same instance it received, with any new messages added.
            return notifications;
        }
    }
}
