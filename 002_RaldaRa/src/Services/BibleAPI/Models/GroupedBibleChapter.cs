/*
 * A collection of verses that also carries a chapter name; Verses returns the instance itself, so
 * a binding to it sees the same items and the same change notifications.
 */
using System.Collections.ObjectModel;

namespace RaldaRa.Services.BibleAPI.Models
{
    public class GroupedBibleChapter : ObservableCollection<BibleChapterVerse>
    {
        public string ChapterName { get; set; }
        public ObservableCollection<BibleChapterVerse> Verses
        {
            get
            {
                return this;
            }
        }

    }

}
