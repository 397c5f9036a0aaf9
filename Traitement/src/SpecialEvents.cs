/*
 * Moves special event data between the database layer and SpecialEventStructure objects. The two
 * list loaders map Database.SpecialEvent items, while the single-item loader and the update work
 * on the SPECIAL_EVENT entity. Insert and remove pass their arguments straight to the database
 * object. Each method gets that object from Database.Database.obj(). UpdateSpecialEvent keeps one
 * instance for both the lookup and SaveChanges.
 */
using System;
using System.Collections.Generic;

using Database;

namespace Traitement
{
    public static class SpecialEvents
    {
        /// <summary>
        /// One object for the whole process, held in a public static field and created once when
        /// the class is initialized.
        /// </summary>
        public static object lockObject = new object();
        //
        // Returns a collection of special events
        //
        public static List<SpecialEventStructure> LoadSpecialEvents(DateTime startDate, DateTime endDate)
        {
            // The constructor arguments are positional and follow the same order here, in
            // LoadSpecialAllEvents and in LoadSpecialEvent. A field added to SpecialEventStructure
            // must be put at the same position in all three, because neighbouring arguments of the
            // same type still compile when swapped.
            List<SpecialEventStructure> specialEventStructure = new List<SpecialEventStructure>();

            // The date range is passed through unchanged, and the database method decides which
            // events fall inside it. When no rows come back, the result is an empty list, not
            // null.
            List<Database.SpecialEvent> specialEventList = Database.Database.obj().LoadSpecialEvents(startDate, endDate);
            foreach(Database.SpecialEvent specialEvent in specialEventList)
                specialEventStructure.Add(new SpecialEventStructure(
                specialEvent.RecordNo, 
                specialEvent.Name,
                specialEvent.Description,
                specialEvent.Periodicity,
                specialEvent.Frequency,
                specialEvent.DurationDay,
                specialEvent.DurationMonth,
                specialEvent.PeriodApplicableType,
                specialEvent.PeriodApplicableStartDay,
                specialEvent.PeriodApplicableWeekDay,
                specialEvent.PeriodApplicableMonth,
                specialEvent.PeriodApplicableWeekBitmap,
                specialEvent.StartDate,
                specialEvent.EndDateType,
                specialEvent.NumberOccurences,
                specialEvent.EndDate,
                specialEvent.CreateDate,
                specialEvent.CreateTime,
                specialEvent.CreateBy,
                specialEvent.UpdateDate,
                specialEvent.UpdateTime,
                specialEvent.UpdateBy));

            return specialEventStructure;
        }

        /// <summary>
        /// Same mapping as LoadSpecialEvents, but with no date filter.
        /// </summary>
        public static List<SpecialEventStructure> LoadSpecialAllEvents()
        {
            List<SpecialEventStructure> specialEventStructure = new List<SpecialEventStructure>();

            List<Database.SpecialEvent> specialEventList = Database.Database.obj().LoadSpecialAllEvents();
            foreach (Database.SpecialEvent specialEvent in specialEventList)
                specialEventStructure.Add(new SpecialEventStructure(
                specialEvent.RecordNo,
                specialEvent.Name,
                specialEvent.Description,
                specialEvent.Periodicity,
                specialEvent.Frequency,
                specialEvent.DurationDay,
                specialEvent.DurationMonth,
                specialEvent.PeriodApplicableType,
                specialEvent.PeriodApplicableStartDay,
                specialEvent.PeriodApplicableWeekDay,
                specialEvent.PeriodApplicableMonth,
                specialEvent.PeriodApplicableWeekBitmap,
                specialEvent.StartDate,
                specialEvent.EndDateType,
                specialEvent.NumberOccurences,
                specialEvent.EndDate,
                specialEvent.CreateDate,
                specialEvent.CreateTime,
                specialEvent.CreateBy,
                specialEvent.UpdateDate,
                specialEvent.UpdateTime,
                specialEvent.UpdateBy));

            return specialEventStructure;
        }
        //
        // Returns a single special event
        //
        public static SpecialEventStructure LoadSpecialEvent(int recordNo)
        {

            // Reads the SPECIAL_EVENT entity, whose columns have upper-case names, rather than the
            // SpecialEvent type used by the list loaders.
            Database.SPECIAL_EVENT specialEventItem = Database.Database.obj().GetSpecialEvent(recordNo);
            // Without braces, only the return below depends on the check, so null is returned only
            // when no row matches recordNo.
            if(specialEventItem != null)
            return new SpecialEventStructure(
            specialEventItem.RECORD_NO,
            specialEventItem.NAME,
            specialEventItem.DESCRIPTION,
            specialEventItem.PERIODICITY,
            specialEventItem.FREQUENCY,
            specialEventItem.DURATION_DAY,
            specialEventItem.DURATION_MONTH,
            specialEventItem.PERIOD_APPLICABLE_TYPE,
            specialEventItem.PERIOD_APPLICABLE_START_DAY,
            specialEventItem.PERIOD_APPLICABLE_WEEK_DAY,
            specialEventItem.PERIOD_APPLICABLE_MONTH,
            specialEventItem.PERIOD_APPLICABLE_WEEK_BITMAP,
            specialEventItem.START_DATE,
            specialEventItem.END_DATE_TYPE,
            specialEventItem.NUMBER_OCCURENCES,
            specialEventItem.END_DATE,
            specialEventItem.CREATE_DATE,
            specialEventItem.CREATE_TIME,
            specialEventItem.CREATE_BY,
            specialEventItem.UPDATE_DATE,
            specialEventItem.UPDATE_TIME,
            specialEventItem.UPDATE_BY);
            return null;
        }

        /// <summary>
        /// Creation and update stamps are taken from the caller as given; nothing here fills them
        /// in.
        /// </summary>
        public static void InsertSpecialEvent(
        string name, 
        string description, 
        short periodicity, 
        int frequency,
        int? durationDay, 
        int? durationMonth,
        short periodApplicableType,
        short? periodApplicableStartDay, 
        short? periodApplicableWeekDay, 
        short? periodApplicableMonth,
        short? periodApplicableWeekBitmap,
        DateTime startDate, 
        short endDateType,
        int? numberOccurences,
        DateTime? endDate,
        DateTime? createDate, 
        DateTime? createTime, 
        int? createBy, 
        DateTime? updateDate, 
        DateTime? updateTime, 
        int? updateBy
        )
        {
            // A literal 0 goes ahead of the name; the other arguments follow in the same order as
            // this method's parameters.
            Database.Database.obj().InsertSpecialEvent(0, name, description, periodicity, frequency, durationDay, durationMonth,
                 periodApplicableType, periodApplicableStartDay, periodApplicableWeekDay, periodApplicableMonth, periodApplicableWeekBitmap,
                 startDate, endDateType, numberOccurences, endDate,
                 createDate, createTime, createBy, updateDate, updateTime, updateBy);
        }

        /// <summary>
        /// Overwrites every column of an existing row with the values passed, including the create
        /// fields. A caller must pass the original creation stamps to keep them.
        /// </summary>
        public static void UpdateSpecialEvent(
        int recordNo,
        string name,
        string description,
        short periodicity,
        int frequency,
        int? durationDay,
        int? durationMonth,
        short periodApplicableType,
        short? periodApplicableStartDay,
        short? periodApplicableWeekDay,
        short? periodApplicableMonth,
        short? periodApplicableWeekBitmap,
        DateTime startDate,
        short endDateType,
        int? numberOccurences,
        DateTime? endDate,
        DateTime? createDate,
        DateTime? createTime,
        int? createBy,
        DateTime? updateDate,
        DateTime? updateTime,
        int? updateBy
        )
        {
            // One instance is kept because SaveChanges is called on the same object that returned
            // the entity.
            Database.Database database = Database.Database.obj();
            Database.SPECIAL_EVENT specialEvent = database.GetSpecialEvent(recordNo);

            // An unknown recordNo returns without writing anything and without reporting it.
            if (specialEvent != null)
            {
                specialEvent.NAME = name;
                specialEvent.DESCRIPTION = description;
                specialEvent.PERIODICITY = periodicity;
                specialEvent.FREQUENCY = frequency;
                specialEvent.DURATION_DAY = durationDay;
                specialEvent.DURATION_MONTH = durationMonth;
                specialEvent.PERIOD_APPLICABLE_TYPE = periodApplicableType;
                specialEvent.PERIOD_APPLICABLE_START_DAY = periodApplicableStartDay;
                specialEvent.PERIOD_APPLICABLE_WEEK_DAY = periodApplicableWeekDay;
                specialEvent.PERIOD_APPLICABLE_MONTH = periodApplicableMonth;
                specialEvent.PERIOD_APPLICABLE_WEEK_BITMAP = periodApplicableWeekBitmap;
                specialEvent.START_DATE = startDate;
                specialEvent.END_DATE_TYPE = endDateType;
                specialEvent.NUMBER_OCCURENCES = numberOccurences;
                specialEvent.END_DATE = endDate;
                specialEvent.CREATE_DATE = createDate;
                specialEvent.CREATE_TIME = createTime;
                specialEvent.CREATE_BY = createBy;
                specialEvent.UPDATE_DATE = updateDate;
                specialEvent.UPDATE_TIME = updateTime;
                specialEvent.UPDATE_BY = updateBy;
                // Called once, after all the assignments above.
                database.SaveChanges();
            }
        }

        public static void RemoveSpecialEvent(int recordNo)
        {
            // Passes recordNo straight through; the database method decides what happens when no
            // row matches.
            Database.Database.obj().RemoveSpecialEvent(recordNo);
        }
    }
}
