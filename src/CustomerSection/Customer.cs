using Core.Interface;

namespace Model.CustomerSection;

/// <summary>
/// A customer of one client.
/// </summary>
public class Customer : BasicClientUserTable, IUserOperationInterface, IClientInterface
{
    public int CustomerId { get; set; }
}
