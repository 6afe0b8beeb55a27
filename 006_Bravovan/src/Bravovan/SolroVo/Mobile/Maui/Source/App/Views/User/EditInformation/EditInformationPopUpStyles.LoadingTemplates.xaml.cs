/*
 * Template loaders for the edit-information popup styles dictionary, which build skeleton
 * placeholders in code. The abstract base holds the loader state, and its Skeleton helper makes a
 * BoxView styled from a key in root. Two sealed loaders compose these boxes into a header
 * placeholder and a field placeholder. root must be set before any LoadDataTemplate call, since
 * Skeleton reads its styles through it.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace __XamlGeneratedCode__;

public partial class EditInformationPopUpStylesBase : global::Microsoft.Maui.Controls.ResourceDictionary
{
	/// <summary>
	/// Shared base for the loaders; subclasses only add LoadDataTemplate and take their styles from
	/// root through Skeleton.
	/// </summary>
	private abstract class LoadingTemplate
	{
		/// <summary>
		/// 277 name scope fields, _scope0 through _scope276, none of which the loaders here read.
		/// </summary>
		internal NameScope _scope0, _scope1, _scope2, _scope3, _scope4, _scope5, _scope6, _scope7, _scope8, _scope9;
		internal NameScope _scope10, _scope11, _scope12, _scope13, _scope14, _scope15, _scope16, _scope17, _scope18, _scope19;
		internal NameScope _scope20, _scope21, _scope22, _scope23, _scope24, _scope25, _scope26, _scope27, _scope28, _scope29;
		internal NameScope _scope30, _scope31, _scope32, _scope33, _scope34, _scope35, _scope36, _scope37, _scope38, _scope39;
		internal NameScope _scope40, _scope41, _scope42, _scope43, _scope44, _scope45, _scope46, _scope47, _scope48, _scope49;
		internal NameScope _scope50, _scope51, _scope52, _scope53, _scope54, _scope55, _scope56, _scope57, _scope58, _scope59;
		internal NameScope _scope60, _scope61, _scope62, _scope63, _scope64, _scope65, _scope66, _scope67, _scope68, _scope69;
		internal NameScope _scope70, _scope71, _scope72, _scope73, _scope74, _scope75, _scope76, _scope77, _scope78, _scope79;
		internal NameScope _scope80, _scope81, _scope82, _scope83, _scope84, _scope85, _scope86, _scope87, _scope88, _scope89;
		internal NameScope _scope90, _scope91, _scope92, _scope93, _scope94, _scope95, _scope96, _scope97, _scope98, _scope99;
		internal NameScope _scope100, _scope101, _scope102, _scope103, _scope104, _scope105, _scope106, _scope107, _scope108, _scope109;
		internal NameScope _scope110, _scope111, _scope112, _scope113, _scope114, _scope115, _scope116, _scope117, _scope118, _scope119;
		internal NameScope _scope120, _scope121, _scope122, _scope123, _scope124, _scope125, _scope126, _scope127, _scope128, _scope129;
		internal NameScope _scope130, _scope131, _scope132, _scope133, _scope134, _scope135, _scope136, _scope137, _scope138, _scope139;
		internal NameScope _scope140, _scope141, _scope142, _scope143, _scope144, _scope145, _scope146, _scope147, _scope148, _scope149;
		internal NameScope _scope150, _scope151, _scope152, _scope153, _scope154, _scope155, _scope156, _scope157, _scope158, _scope159;
		internal NameScope _scope160, _scope161, _scope162, _scope163, _scope164, _scope165, _scope166, _scope167, _scope168, _scope169;
		internal NameScope _scope170, _scope171, _scope172, _scope173, _scope174, _scope175, _scope176, _scope177, _scope178, _scope179;
		internal NameScope _scope180, _scope181, _scope182, _scope183, _scope184, _scope185, _scope186, _scope187, _scope188, _scope189;
		internal NameScope _scope190, _scope191, _scope192, _scope193, _scope194, _scope195, _scope196, _scope197, _scope198, _scope199;
		internal NameScope _scope200, _scope201, _scope202, _scope203, _scope204, _scope205, _scope206, _scope207, _scope208, _scope209;
		internal NameScope _scope210, _scope211, _scope212, _scope213, _scope214, _scope215, _scope216, _scope217, _scope218, _scope219;
		internal NameScope _scope220, _scope221, _scope222, _scope223, _scope224, _scope225, _scope226, _scope227, _scope228, _scope229;
		internal NameScope _scope230, _scope231, _scope232, _scope233, _scope234, _scope235, _scope236, _scope237, _scope238, _scope239;
		internal NameScope _scope240, _scope241, _scope242, _scope243, _scope244, _scope245, _scope246, _scope247, _scope248, _scope249;
		internal NameScope _scope250, _scope251, _scope252, _scope253, _scope254, _scope255, _scope256, _scope257, _scope258, _scope259;
		internal NameScope _scope260, _scope261, _scope262, _scope263, _scope264, _scope265, _scope266, _scope267, _scope268, _scope269;
		internal NameScope _scope270, _scope271, _scope272, _scope273, _scope274, _scope275, _scope276;
		/// <summary>
		/// Ancestor values; neither loader here reads them.
		/// </summary>
		internal object[] parentValues;
		/// <summary>
		/// Dictionary the styles come from; while it is null, Skeleton throws a
		/// NullReferenceException.
		/// </summary>
		internal EditInformationPopUpStylesBase root;

		/// <summary>
		/// Each call returns a new BoxView, so no two placeholders share a view. The indexer throws
		/// KeyNotFoundException for an absent key, and the cast throws InvalidCastException if the
		/// value is not a Style.
		/// </summary>
		protected BoxView Skeleton(string styleKey) => new BoxView { Style = (Style)root[styleKey] };
	}

	// "LoadingStateHeader": the title placeholder while the member's information loads.
	private sealed class LoadingStateHeaderTemplate : LoadingTemplate
	{
		/// <summary>
		/// A single BoxView styled by "DataTemplateTitle", new on every call.
		/// </summary>
		internal object LoadDataTemplate() => Skeleton("DataTemplateTitle");
	}

	// "LoadingState": a field's title and value placeholders while the member's information loads.
	private sealed class LoadingStateTemplate : LoadingTemplate
	{
		/// <summary>
		/// A new vertical stack on each call, with the "DataTemplateFieldTitle" box above the
		/// "DataTemplateField" box in the order the collection initializer adds them.
		/// </summary>
		internal object LoadDataTemplate() => new VerticalStackLayout { Skeleton("DataTemplateFieldTitle"), Skeleton("DataTemplateField") };
	}
}
