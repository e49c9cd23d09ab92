/*
 * Contract for listing all clients as DTOs.
 */
using Zalvotia.Ics.Ewc.Clients.Dtos;

namespace Zalvotia.Ics.Ewc.Clients;

public interface IEwcClientAppService
{
    Task<List<EwcClientDto>> GetAllListAsync();
}
