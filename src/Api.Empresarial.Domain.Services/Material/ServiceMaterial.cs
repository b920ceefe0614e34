/*
 * Adds one validation rule for materials. ValidarLancamento, overriding the base service's hook,
 * sets a Conflict status and adds a notification when CodigoTipoItem is not exactly two digits,
 * and it returns the same notification handle in either case.
 */
using Api.Empresarial.Application.Dto.Material;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Service.Material;
using Api.Empresarial.Domain.Material;
using Api.Empresarial.Domain.NotasFiscais.NotaCompra;
using Api.Empresarial.Domain.Services.Base;
using AutoMapper;
using Microsoft.Extensions.Configuration;
using System;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.Material
{
    public class ServiceMaterial : ServiceBase<MaterialDomain, MaterialDto>, IServiceMaterial
    {
        #region Construtor

        public ServiceMaterial(IConfiguration configuration, IMapper mapper, IUnitOfWork<MaterialDomain> unitOfWork) : base(configuration, mapper, unitOfWork)
        {
        }

        #endregion

        #region Métodos Públicos

        public override async Task<NotificationHandleSingle<MaterialDto>> ValidarLancamento(MaterialDto materialDto, NotificationHandleSingle<MaterialDto> notifications, HttpMethod metodoHttp, int id)
        {
            if (!ValidarCodigoTipoItem(materialDto.CodigoTipoItem))
            {
                notifications.DefinitionStatusCode(StatusCodesRetorno.Conflict);
                notifications.AddNotificationMessage(new Notification("ValidarRegrasNegocio", $"CodigoTipoItem inválido. Informe somente números"));
            }
            // Task.Run only wraps the handle that is already built, which satisfies the
            // asynchronous override; the lambda does nothing but return it.
            return await Task.Run(() => notifications);
        }

        #endregion

        #region Métodos Privados
       
        private bool ValidarCodigoTipoItem(string codigo)
        {
            // Rejects any non-digit character. An empty string passes this check, because All is
            // true for an empty sequence, and then fails the length test; a null code makes All
            // throw.
            if (!codigo.All(Char.IsDigit))
                return false;

            var digitos = Regex.Replace(codigo, "[^0-9]", "");
            // After the digit check the Regex leaves the string unchanged, so this is in effect a
            // length test: "07" passes, while "7" and "123" fail.
            return Convert.ToInt32(digitos.Count()) == 2;
        }
        #endregion
    }
}
