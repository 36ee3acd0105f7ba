/*
 * Builds band layout nodes for list views whose class implements Fentania.IAdvBanded.
 * GenerateNodesCore receives the Bands node and takes its parent list view. GetBands then groups
 * the class's own members that are visible in list views by their Band caption. GenerateBands
 * makes or reuses one band per caption, adds a row to it, and fills that row with band columns
 * that point at the list view's existing columns.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.Linq;

namespace Fentania.Editors.Win.Model
{
	/// <summary>
	/// Generates bands for list views of classes that implement IAdvBanded.
	/// </summary>
	public class ModelListViewBandsNodesGenerator : ModelNodesGeneratorBase
	{
		private Dictionary<String, List<IModelMember>> GetBands(IModelClass classNode)
		{
			Dictionary<String, List<IModelMember>> bands = new Dictionary<string, List<IModelMember>>();

			foreach (IModelAdvancedBandedMember member in classNode.OwnMembers.Cast<IModelAdvancedBandedMember>())
			{
				if (((IModelMember)member).IsVisibleInListView == false)
					continue;
				String bandCaption = member.Band;
				// Members with a null or empty Band stay out of every group.
				if (!String.IsNullOrEmpty(bandCaption))
				{
					if (bands.ContainsKey(bandCaption))
					{
						if (bands[bandCaption]==null)
							bands[bandCaption] = new List<IModelMember>();

						bands[bandCaption].Add((IModelMember)member);
					}
					else
					{
						List<IModelMember> members = new List<IModelMember>() { (IModelMember)member };
						bands.Add(bandCaption, members);
					}
				}
			}
			return bands;
		}
		private void GenerateBands(IModelListViewAdvancedBanded listView, Dictionary<String, List<IModelMember>> bandsInfo)
		{
			IModelListViewBands bands = listView.Bands;

			foreach (String bandCaption in bandsInfo.Keys)
			{
				String bandName = String.IsNullOrEmpty(bandCaption) ? "Default" : bandCaption; 

				IModelListViewBand creatingBand = bands[bandName];
				if (creatingBand == null)
				{
					creatingBand = bands.AddNode<IModelListViewBand>(bandName);
					creatingBand.Caption = bandName;
					if (creatingBand.Id == "Default")
					{
						creatingBand.Index = 0;
					}
				}
				// Each call adds a fresh row, fixed at index 0 and captioned "Row_0", even when
				// the band node already existed.
				IModelListViewBandRow row = creatingBand.AddNode<IModelListViewBandRow>();
				row.Index = 0;
				row.Caption = "Row_" + row.Index;


				List<IModelMember> members = bandsInfo[bandCaption];
				if (members != null)
				{
					int memberCounter = 0;
					foreach (IModelMember member in members)
					{
						// Members without a matching column are skipped without advancing
						// memberCounter, so indexes stay contiguous: members A, B and C with no
						// column for B give A index 0 and C index 1.
						IModelColumn column = listView.Columns[member.Name];

						if (column != null)
						{
							var bandColumn = row.AddNode<IModelListViewBandColumn>();
							bandColumn.Index = memberCounter;
							bandColumn.RowIndex = 0;
							bandColumn.Column = column;
							memberCounter++;

						}
					}
				}
			}
		}
		protected override void GenerateNodesCore(ModelNode node)
		{
			IModelListViewAdvancedBanded listViewNode = (IModelListViewAdvancedBanded)node.Parent;
			if (listViewNode == null)
				return;

			if (!typeof(Fentania.IAdvBanded).IsAssignableFrom(listViewNode.ModelClass.TypeInfo.Type))
				return;
			
			Dictionary<String, List<IModelMember>> bands = GetBands(listViewNode.ModelClass);
			// A class with no visible banded members gets no band nodes.
			if (bands.Keys.Count <= 0) 
				return;
			GenerateBands(listViewNode, bands);
		}
	}
}
