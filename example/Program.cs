/*
 * Prints each status reachable from the project status named by the first argument, with no
 * previous status, then shows currency and date formatting and one serialized change record.
 */
using MELVATIA.Common.Constants;
using MELVATIA.Common.Enums;
using MELVATIA.Common.SerializedObjects;

var current = Enum.Parse<ProjectStatusTypeEnum>(args[0]);
foreach (var status in Statuses.GetAvailableStatuses(current, null))
{
    Console.WriteLine(status.GetDisplayName());
}

Console.WriteLine(1234.5m.ToCurrencyString());
Console.WriteLine(DateTime.Today.ToMELVATIADateString());

var tracker = new SinglePrimaryKeyObjectChangeTracker { Id = 42 };
tracker.Properties.Add(new PropertyChangeTracker("InactivatedDateTime", DateTime.Now, null, false, false));
Console.WriteLine(tracker.SerializeJson());
