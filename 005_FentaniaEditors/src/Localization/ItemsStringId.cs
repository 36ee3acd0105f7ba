/*
 * Identifiers of the localizable strings used by the view-id and multiple-lookup property editors,
 * covering captions, errors and tooltips.
 */
namespace Fentania.Editors.Localization {
	public enum ItemsStringId {
		ViewIdPropertyEditorCaption,
		ViewIdPropertyEditorId,
		ViewIdPropertyEditorViewType,
		ViewIdPropertyEditorTypeViewError,
        ViewIdPropertyEditorViewNotFound,
        MultipleLookupPropertyEditorTooltipCaptionNothingSelected, 
        MultipleLookupPropertyEditorTooltipSelectedObjects,
        MultipleLookupPropertyEditorTooltipTotalSelected
	}
}
