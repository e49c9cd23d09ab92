/*
 * Entity Framework context exposing the client and record tables. Its options, such as the SQLite
 * provider, come from the constructor.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Ewc.Clients;
using Zalvotia.Ics.Ewc.Records;

namespace Zalvotia.Ics.Ewc;

public class EwcDbContext : DbContext
{
    public EwcDbContext(DbContextOptions<EwcDbContext> options) : base(options)
    {
    }

    public DbSet<EwcClient> Clients { get; set; }
    public DbSet<EwcRecord> Records { get; set; }
}
