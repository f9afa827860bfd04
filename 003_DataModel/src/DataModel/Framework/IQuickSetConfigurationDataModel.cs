using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace IXVEVO.Dss.App.ConfigurationUtility.DataModel.Framework
{
    /// <summary>
    /// QuickSetCollection has only a getter, so quick sets change through the collection or
    /// RemoveQuickSets, never by replacing it. CopyQuickSet's generateUniqueName decides whether
    /// the copy gets a new name.
    /// </summary>
    public interface IQuickSetConfigurationDataModel
    {
        /// <summary>
        /// Gets the quick set collection.
        /// </summary>
        ObservableCollection<QuickSetDataModel> QuickSetCollection { get; }

        /// <summary>
        /// Gets or sets the selected quick set.
        /// </summary>
        QuickSetDataModel SelectedQuickSet { get; set; }
        
        /// <summary>
        /// Creates an instance of a <see cref="QuickSetDataModel"/> with default settings
        /// </summary>
        QuickSetDataModel CreateNewQuickSet();

        /// <summary>
        /// Copies the quick set.
        /// </summary>
        /// <param name="quickSetToCopy">The quick set to copy.</param>
        /// <param name="generateUniqueName"></param>
        QuickSetDataModel CopyQuickSet(QuickSetDataModel quickSetToCopy, bool generateUniqueName);

        /// <summary>
        /// Removes the quick sets.
        /// </summary>
        void RemoveQuickSets(List<QuickSetDataModel> quickSetsToRemove);

        /// <summary>
        /// Ensures the name and description to a finalized value (placing the contents into
        /// the actual structures rather than just temporary storage) and converts 
        /// </summary>
        void FinalizeQuickSet(QuickSetDataModel quickSetToFinalize);
    }
}
