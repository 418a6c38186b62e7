/*
 * Declares a sealed class whose only member is an empty public constructor.
 */
using System.Data.SQLite;
using System.Windows.Forms;

public sealed class ServiceStub
{

    public ServiceStub()
    {       
    }
}
