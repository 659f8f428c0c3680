namespace Converters
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;
    using PgObjects;

    /// <summary>The quests that set an interaction flag, or any flag of a list, as a reward or before they start, by name.</summary>
    public class InteractionFlagToQuestCollectionConverter : OneWayConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var flags = value is IEnumerable list ? list.Cast<InteractionFlag>().ToList() : value is InteractionFlag flag ? new() { flag } : new();
            return global::PgObjects.PgObjects.QuestObjects.Values
                .Where(quest => quest.QuestRewardList.OfType<PgQuestRewardInteractionFlag>().Any(reward => flags.Contains(reward.InteractionFlag))
                    || quest.PreGiveEffectList.OfType<PgQuestPreGiveEffectSetInteractionFlag>().Any(effect => flags.Contains(effect.InteractionFlag)))
                .OrderBy(quest => quest.ObjectName, StringComparer.OrdinalIgnoreCase).ToList();
        }
    }
}
