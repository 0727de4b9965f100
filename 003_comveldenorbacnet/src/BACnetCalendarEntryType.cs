/*
 * Form a calendar entry takes: a date (0), a date range (1) or a week-and-day (2).
 */
namespace com.veldenor.bacnet {
public enum BACnetCalendarEntryType {
  BACnetCalendarEntryTypeDate = 0,
  BACnetCalendarEntryTypeDateRange = 1,
  BACnetCalendarEntryTypeWeekNDay = 2
}
}
