/*
 * Reads every stored client and maps each row to a DTO, using the DbContext injected per scope.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Ewc.Clients.Dtos;

namespace Zalvotia.Ics.Ewc.Clients;

public class EwcClientAppService : IEwcClientAppService
{
    private readonly EwcDbContext _dbContext;

    public EwcClientAppService(EwcDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public Task<List<EwcClientDto>> GetAllListAsync()
    {
        // The projection runs inside the database query, so only DeviceNo and Name are selected.
        // An empty table yields an empty list.
        return _dbContext.Clients.Select(c => new EwcClientDto { DeviceNo = c.DeviceNo, Name = c.Name }).ToListAsync();
    }
}
