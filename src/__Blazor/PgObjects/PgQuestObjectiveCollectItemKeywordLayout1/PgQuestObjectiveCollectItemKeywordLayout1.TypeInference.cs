/*
 * Opens a CascadingValue<TValue> frame, sets its Value and ChildContent attributes at the caller's
 * sequence numbers, and then closes it.
 */
namespace __Blazor.PgObjects.PgQuestObjectiveCollectItemKeywordLayout1
{
    #pragma warning disable 1591

    internal static class TypeInference
    {
        public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
        __builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
        __builder.AddAttribute(__seq0, "Value", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
    }
    #pragma warning restore 1591
}
