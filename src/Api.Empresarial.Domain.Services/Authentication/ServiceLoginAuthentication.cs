/*
 * Logs a user in by login and password, checks the stored licence, and issues a JWT. Get looks up
 * the user and adds a notification if none matches. It then runs the licence check. Only when the
 * handler holds no error does it build claims from the user code, generate the token, store it on
 * the user and return the user mapped to the DTO. Failures come back as notification messages
 * rather than exceptions.
 */
using Api.Empresarial.Application.Dto.Authentication;
using Api.Empresarial.Domain.Business.Criptografia;
using Api.Empresarial.Domain.Business.ValidateData;
using Api.Empresarial.Domain.Core.Interface.Repository;
using Api.Empresarial.Domain.Core.Interface.Authentication;
using Api.Empresarial.Domain.Licenca;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Api.Empresarial.Domain.Services.Base;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Api.Empresarial.Domain.Services.Authentication;

public class ServiceLoginAuthentication
    : ServiceBase<UsuarioAuthenticationDomain, UsuarioAuthenticationDto>, IServiceLoginAuthentication
{
    private readonly IUnitOfWork<ConfiguracoPersonalizacaoDomain> _repositoryLicencas;
    
    /// <summary>
    /// This single instance both encrypts incoming passwords and decrypts the licence company code.
    /// </summary>
    private readonly CriptografiaServico _criptografia = new();

    public ServiceLoginAuthentication(IMapper mapper, IConfiguration configuration,
        IUnitOfWork<UsuarioAuthenticationDomain> unitOfWork,
        IUnitOfWork<ConfiguracoPersonalizacaoDomain> unitOfWorkLicencas)
        : base(configuration, mapper)
    {
        _repository = unitOfWork;
        _repositoryLicencas = unitOfWorkLicencas;
    }

    public async Task<NotificationHandleSingle<UsuarioAuthenticationDto>> Get(
        NotificationHandleSingle<UsuarioAuthenticationDto> notifications, string login, string password)
    {
        try
        {
            // The password may arrive already encrypted or in plain text. Plain text is encrypted
            // first, so both forms are compared against the stored cipher.
            var usuario = await _repository.Registros.Get(x =>
                    x.Login == login && x.Senha == (_criptografia.EstaCifrado(password) ? password : _criptografia.Cifra(password)))
                .FirstOrDefaultAsync();

            if (usuario == null)
                notifications.AddNotificationMessage(new Notification("Usuário",
                    "Nenhum usuário encontrado, favor verifique seu login e senha."));

            // The licence check runs even when no user was found, so both messages can accumulate.
            notifications = await ValidarLicencaAsync(notifications);

            if (!notifications.ContainError)
            {
                var claims = TokenJwt.GenerateClaimsMandatorys(_configuration, usuario?.CodigoUsuario.ToString());

                var token = TokenJwt.GenerateTokenJwt(_configuration, claims);
                usuario?.SetToken(token);

                notifications.AddNotificationObjeto(_mapper.Map<UsuarioAuthenticationDto>(usuario));
            }
        }
        catch (Exception ex)
        {
            // On any exception, the user unit of work is rolled back and disposed, and the
            // exception message is returned as a notification.
            _repository.Registros.RollBack();
            _repository.Registros.Dispose();
            notifications.AddNotificationMessage(new Notification("Erro", ex.Message));
        }

        return notifications;
    }

    private async Task<NotificationHandleSingle<UsuarioAuthenticationDto>> ValidarLicencaAsync(NotificationHandleSingle<UsuarioAuthenticationDto> notifications)
    {
        var licenca = await _repositoryLicencas.Registros.GetNoTracking(x => x.NumeroCnpjcpf != null);

        // Login is rejected if no licence row has a document number, or if the first row lacks a
        // company type code.
        if (licenca is not null && (!licenca.Any() || licenca.FirstOrDefault()?.CodigoTipoEmpresa == null))
        {
            notifications.AddNotificationMessage(new Notification("Licenças",
                "Nenhuma licença foi localizada. Contate o administrador do sistema,"));
            return notifications;
        }

        if (VerificarEmpresaAcessosIlimitados(licenca?.First()?.CodigoTipoEmpresa))
        {
            notifications.AddNotificationMessage(new Notification("Licenças",
                "Licença inválida ou não encontrada. Contate o administrador do sistema,"));
            return notifications;
        }
        
        return notifications;
    }
    
    private bool VerificarEmpresaAcessosIlimitados(string codigoEmpresaCriptografado)
    {
        // The code is decrypted and its last character is parsed as a digit. For example, a
        // decrypted value ending in "3" yields 3, the method returns true, and login is rejected.
        // A non-digit last character makes int.Parse throw, which Get's catch reports as an error.
        var licencaCriptografadaComValor =
            int.Parse(_criptografia.ClsCrypto(codigoEmpresaCriptografado, false).AsEnumerable().Last().ToString());
        
        return licencaCriptografadaComValor is 3 or 4;
    }
}
