/*
 * HTTP status codes for the envelope; each member's value equals its numeric HTTP code, so casting
 * gives the int that DefinitionStatusCode stores.
 */
namespace Api.Empresarial.Domain.Business.ValidateData
{
    /// <summary>
    /// Status code HTTP retornado no envelope
    /// </summary>
    public enum StatusCodesRetorno
    {
        OK = 200,
        Created = 201,
        Accepted = 202,
        NoContent = 204,
        Found = 302,
        NotModified = 304,
        BadRequest = 400,
        NotFound = 404,
        NotAcceptable = 406,
        Conflict = 409,
        InternalServerError = 500,
        NotImplemented = 501
    }
}
