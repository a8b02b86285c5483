/*
 * Drives a daily Bible reading screen for one date, with a morning and an evening reading. Loading
 * runs as a chain that alternates background work with main-thread updates. LoadDailyReading
 * fetches the day's references, LoadBookChapterData resolves the two books and rewrites the
 * display titles, and LoadChapterVerseData fetches each referenced chapter and groups the selected
 * verses. DailyBooks holds the morning book first and the evening book second, and that order
 * decides which collection each chapter goes into. The date commands and ChangeDate clear the
 * shown chapters and restart the chain for the new ReadingDate.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using RaldaRa.Services;
using RaldaRa.Services.BibleAPI;
using RaldaRa.Services.BibleAPI.Models;
using RaldaRa.Services.RaltenexAPI.Helpers;
using RaldaRa.Services.RaltenexAPI.Models;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    public class DailyReadingViewModel : BindableObject
    {
        /// <summary>
        /// Both start empty. LoadChapterVerseData swaps them for new instances once a load
        /// completes.
        /// </summary>
        ObservableCollection<GroupedBibleChapter> _morningBibleChapters = new ObservableCollection<GroupedBibleChapter>();
        ObservableCollection<GroupedBibleChapter> _eveningBibleChapters = new ObservableCollection<GroupedBibleChapter>();

        public ObservableCollection<GroupedBibleChapter> MorningBibleChapters
        {
            get { return _morningBibleChapters; }
        }
        public ObservableCollection<GroupedBibleChapter> EveningBibleChapters
        {
            get { return _eveningBibleChapters; }
        }

        RaldaRa.Services.RaltenexAPI.Models.DailyReadings _dailyReading;
        public RaldaRa.Services.RaltenexAPI.Models.DailyReadings DailyReading
        {
            get { return _dailyReading; }
            set { _dailyReading = value; OnPropertyChanged("DailyReading"); }
        }

        /// <summary>
        /// Starts at today's date, so the first load from the constructor shows today's readings.
        /// </summary>
        private DateTime _readingDate = DateTime.Today;

        bool _versesLoading;
        public bool VersesLoading
        {
            get { return _versesLoading; }
            set { _versesLoading = value; OnPropertyChanged("VersesLoading"); }
        }

        public DateTime ReadingDate
        {
            get { return _readingDate; }
            set { _readingDate = value; OnPropertyChanged("ReadingDate"); }
        }

        public ICommand MoveToPreviousDate { get; private set; }
        public ICommand MoveToNextDate { get; private set; }

        ObservableCollection<BookData> _dailyBooks;
        public ObservableCollection<BookData> DailyBooks
        {
            get { return _dailyBooks; }
        }

        public DailyReadingViewModel()
        {
            MoveToPreviousDate = new Command(DecrementDate);
            MoveToNextDate = new Command(IncrementDate);
            // Starts the load chain at once, and results arrive later through property changes.
            LoadDailyReading();
        }

        public void LoadDailyReading()
        {
            // VersesLoading stays true until the last step of the chain, in LoadChapterVerseData,
            // clears it on the main thread.
            VersesLoading = true;
            OnPropertyChanged("VersesLoading");
            Task.Run(async () =>
            {
                // Fetches the references for ReadingDate as it stands when the task runs, so a
                // date set just before the call is the one loaded.
                var dailyReading = await RaltenexAPIClient.GetDailyScriptureReferencesAsync(ReadingDate);

                // DailyReading is set and the next step started on the main thread, so
                // LoadBookChapterData runs there when reached from this chain.
                MainThread.BeginInvokeOnMainThread(() => {
                    DailyReading = dailyReading;
                    LoadBookChapterData();
                });
            });
        }

        public void LoadBookChapterData()
        {
            // Only the synchronous book-name lookups sit inside this try: a null DailyReading ends
            // here with the exception logged. Work inside the Task.Run below is outside this
            // handler.
            try
            {
                var morningBookName = DailyReadingHelpers.GetBookName(DailyReading.MorningReadingDisplay);
                var eveningBookName = DailyReadingHelpers.GetBookName(DailyReading.EveningReadingDisplay);

                Task.Run(async () =>
                {
                    // Book data is fetched morning first, then evening, each awaited in turn.
                    var morningBook = await DailyReadingHelpers.GetBookData(morningBookName);
                    var eveningBook = await DailyReadingHelpers.GetBookData(eveningBookName);

                    MainThread.BeginInvokeOnMainThread(() => {
                        // Both display titles are passed through CheckChapterTitleLanguage, with
                        // the parsed book name and the fetched book data, before the view is told
                        // that DailyReading changed.
                        DailyReading.MorningReadingDisplay = DailyReadingHelpers.CheckChapterTitleLanguage(DailyReading.MorningReadingDisplay, morningBookName, morningBook);
                        DailyReading.EveningReadingDisplay = DailyReadingHelpers.CheckChapterTitleLanguage(DailyReading.EveningReadingDisplay, eveningBookName, eveningBook);
                        OnPropertyChanged("DailyReading");

                        // The order matters: index 0 is the morning book and index 1 the evening
                        // book, which LoadChapterVerseData relies on.
                        _dailyBooks = new ObservableCollection<BookData>() { morningBook, eveningBook };
                        OnPropertyChanged("DailyBooks");

                        // Verse loading moves off the main thread and reads the DailyBooks and
                        // DailyReading values set just above.
                        Task.Run(LoadChapterVerseData);
                    });
                });
            }
            catch (NullReferenceException e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Builds new morning and evening collections locally and publishes them together at the
        /// end, so the bound lists never show a half-filled result.
        /// </summary>
        public async Task LoadChapterVerseData()
        {
            ObservableCollection<GroupedBibleChapter> mBibleChapters = new ObservableCollection<GroupedBibleChapter>();
            ObservableCollection<GroupedBibleChapter> eBibleChapters = new ObservableCollection<GroupedBibleChapter>();

            foreach (var book in DailyBooks)
            {
                string bookID = book.BookId;
                string bibleId = DailyReadingHelpers.SelectedBibleVersion;
                string bName = DailyReadingHelpers.SelectedBibleName;
                // Takes group 1 of a match anchored at the end of the selected Bible name, made of
                // balanced parenthesised parts. A name ending in "(ABC)" gives "(ABC)", and a name
                // with no trailing parentheses gives an empty string.
                string bibleName = System.Text.RegularExpressions.Regex.Match(bName, @"(((?'Open'\()[^\(\)]*)+((?'Close-Open'\))[^\(\)]*)+)*(?(Open)(?!))$").Groups[1].Value;

                // The first book reads the morning query and any other book reads the evening
                // query. Each query is a comma-separated list of chapter references.
                string[] chapterList = book == DailyBooks[0] ? DailyReading.MorningReadingQuery.Split(',') : DailyReading.EveningReadingQuery.Split(',');

                foreach (var chapter in chapterList)
                {
                    // For example, "John 3:16-18" gives chapterRef "John 3" and chapterVerses
                    // "16-18". Without a colon the whole entry is the reference and no verse range
                    // applies.
                    string chapterRef = chapter.Contains(":") ? chapter.Split(':')[0] : chapter;
                    string chapterVerses = chapter.Contains(":") ? chapter.Split(':')[1] : "";
                    string[] numSplit = chapterRef.Split(' ');
                    // The chapter number is the last space-separated token, so "John 3" yields
                    // "3".
                    string chapterId = numSplit[numSplit.Length - 1];

                    List<ChapterData> bookChapter = await BibleAPIClient.GetBibleChapterData(bibleId, bookID, chapterId);
                    
                    GroupedBibleChapter groupedChapters = new GroupedBibleChapter();
                    // "16-18" splits into the bounds 16 and 18. A single verse such as "16" gives
                    // one bound, which serves as both first and last.
                    string[] selectedVersesBounds = chapterVerses.Length > 0 ? chapterVerses.Split('-') : new string[0];
                    foreach (var verse in bookChapter)
                    {
                        // With no range, every verse of the chapter is kept. Otherwise only verses
                        // numbered within the bounds, inclusive, are kept, so 16-18 keeps 16, 17
                        // and 18.
                        if (selectedVersesBounds.Length == 0)
                        {
                            groupedChapters.Add(new BibleChapterVerse
                            {
                                ChapterName = verse.BookName+" "+verse.ChapterId+" "+bibleName,
                                VerseText = verse.VerseId + " " + verse.VerseText,
                            });
                        }
                        else if(selectedVersesBounds.Length != 0 && (int.Parse(verse.VerseId) >= int.Parse(selectedVersesBounds[0]) && int.Parse(verse.VerseId) <= int.Parse(selectedVersesBounds[selectedVersesBounds.Length - 1])))
                        {
                            groupedChapters.Add(new BibleChapterVerse
                            {
                                ChapterName = verse.BookName + " " + verse.ChapterId + " " + bibleName,
                                VerseText = verse.VerseId + " " + verse.VerseText,
                            });
                        }
                    }
                    // The group header uses the first returned verse's book and chapter plus the
                    // bibleName parsed above.
                    groupedChapters.ChapterName = bookChapter[0].BookName + " " + bookChapter[0].ChapterId + " " + bibleName;
                    if (DailyBooks.IndexOf(book) == 0)
                    {
                        mBibleChapters.Add(groupedChapters);
                    }
                    else
                    {
                        eBibleChapters.Add(groupedChapters);
                    }
                }
            }

            // Replaces the collections rather than adding to them, so instances cleared by a date
            // change are dropped, then clears VersesLoading.
            MainThread.BeginInvokeOnMainThread(() => {
                _morningBibleChapters = mBibleChapters;
                _eveningBibleChapters = eBibleChapters;
                OnPropertyChanged("MorningBibleChapters");
                OnPropertyChanged("EveningBibleChapters");
                VersesLoading = false;
                OnPropertyChanged("VersesLoading");
            });
        }

        public void ChangeDate(DateTime date)
        {
            ReadingDate = date;
            // Both collections start empty, so clearing works before a first load has finished.
            _morningBibleChapters.Clear();
            _eveningBibleChapters.Clear();
            OnPropertyChanged("MorningBibleChapters");
            OnPropertyChanged("EveningBibleChapters");

            // ReadingDate is already set, so the restarted chain loads the new date.
            Task.Run(LoadDailyReading);
        }

        public void IncrementDate()
        {
            // AddDays rolls across month and year ends, so 31 December moves to 1 January.
            ReadingDate = ReadingDate.AddDays(1);
            _morningBibleChapters.Clear();
            _eveningBibleChapters.Clear();
            OnPropertyChanged("MorningBibleChapters");
            OnPropertyChanged("EveningBibleChapters");

            Task.Run(LoadDailyReading);
        }

        public void DecrementDate()
        {
            // Mirrors IncrementDate one day back, with the same clearing and reload.
            ReadingDate = ReadingDate.AddDays(-1);
            _morningBibleChapters.Clear();
            _eveningBibleChapters.Clear();
            OnPropertyChanged("MorningBibleChapters");
            OnPropertyChanged("EveningBibleChapters");

            Task.Run(LoadDailyReading);
        }
    }
}
