/*
 * A ChurchPresentation collection that carries a start date; PresentationsByDate returns this same
 * instance, not a copy.
 */
using System;
using System.Collections.ObjectModel;

namespace RaldaRa.Services.RaltenexAPI.Models
{
    public class GroupedPresentations : ObservableCollection<ChurchPresentation>
    {
        public DateTime MtgStartDate { get; set; }
        public ObservableCollection<ChurchPresentation> PresentationsByDate => this;
    }
}
