using System;
using ObdaTix.ManageSystem.Library.DataRelated;

// The library against the data service named by the IP setting in App.config.
class Program
{
    static void Main()
    {
        Console.WriteLine("SRSystemInit.Get: " + (SRSystemInit.Get() != null));
        SRWebConfig config = SRWebConfig.Get();
        Console.WriteLine("SRWebConfig: AuditWhere=" + config.AuditWhere + " SMSGroupNumberCount=" + config.SMSGroupNumberCount);
        Console.WriteLine("SROpeningTime open now: " + SROpeningTime.Get().IsEnableTime(DateTime.Now));
    }
}
