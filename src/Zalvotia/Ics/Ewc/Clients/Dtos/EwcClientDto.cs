/*
 * Carries a client's DeviceNo and Name, without the database Id.
 */
namespace Zalvotia.Ics.Ewc.Clients.Dtos;

public class EwcClientDto
{
    public string DeviceNo { get; set; }
    public string Name { get; set; }
}
