/*
 * Loads the complete client list through the injected app service when the page is requested with
 * GET and exposes it to the view as Clients; the Authorize attribute rejects unauthenticated
 * requests first.
 */
using Zalvotia.Ics.Ewc.Clients;
using Zalvotia.Ics.Ewc.Clients.Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.RazorPages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Ewc.Web.Pages.Ewc.App.Home;

[Authorize]
public class IndexModel : PageModel
{
    private readonly IEwcClientAppService _clientAppService;

    public List<EwcClientDto> Clients { get; set; }
    public IndexModel(IEwcClientAppService clientAppService)
    {
        _clientAppService = clientAppService;
    }

    public async Task OnGetAsync()
    {
        // Clients stays null until this handler has run.
        this.Clients = await _clientAppService.GetAllListAsync();
    }
}
