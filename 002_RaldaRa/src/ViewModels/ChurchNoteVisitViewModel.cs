/*
 * Holds the state for a screen that lists one church's notes and edits a single note, with change
 * notifications for data binding. The constructor starts loading visit contact types in the
 * background, which fills VisitTypes and a matching list of display texts in NoteTypes. FetchNotes
 * loads the church's notes newest first and drives the loading and empty flags. The editor fields
 * are SelectedNoteDate, NoteText and SelectedNoteType, which is an index into NoteTypes.
 * SetNoteForEditing fills them from SelectedNote and ClearNoteData resets them; AddNoteToList then
 * validates them, saves, and on success reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using RaldaRa.Services;
using RaldaRa.Services.RaltenexAPI.Models;
using Xamarin.Forms;

namespace RaldaRa.ViewModels
{
    public class ChurchNoteVisitViewModel : BindableObject
    {
        private ObservableCollection<ChurchNote> _notes;

        public String ChurchName { get; set; }
        public String ChurchId { get; set; }

        public ObservableCollection<ChurchNote> Notes
        {
            get => _notes;
            set
            {
                _notes = value;
                OnPropertyChanged("Notes");
            }
        }

        private List<VisitContactType> _visitTypes = new List<VisitContactType>();
        public List<VisitContactType> VisitTypes
        {
            get => _visitTypes;
            set
            {
                _visitTypes = value;
                OnPropertyChanged("VisitTypes");
            }
        }

        private List<String> _noteTypes = new List<String>();
        public List<String> NoteTypes
        {
            get => _noteTypes;
            set
            {
                _noteTypes = value;
                OnPropertyChanged("NoteTypes");
            }
        }

        private ChurchNote _selectedNote;
        public ChurchNote SelectedNote
        {
            get => _selectedNote;
            set
            {
                _selectedNote = value;
                OnPropertyChanged("SelectedNote");
            }
        }

        private bool _isListLoading;
        private bool _isListEmpty;

        public bool IsListLoading
        {
            get { return _isListLoading; }
            set
            {
                _isListLoading = value;
                OnPropertyChanged("IsListLoading");
            }
        }

        public bool IsListEmpty
        {
            get { return _isListEmpty; }
            set
            {
                _isListEmpty = value;
                OnPropertyChanged("IsListEmpty");
            }
        }

        private readonly DateTime _today = DateTime.Today;
        public DateTime Today => _today;

        private DateTime _selectedNoteDate;
        public DateTime SelectedNoteDate
        {
            get { return _selectedNoteDate; }
            set
            {
                _selectedNoteDate = value;
                OnPropertyChanged("SelectedNoteDate");
            }
        }

        private string _noteText;
        public string NoteText
        {
            get { return _noteText; }
            set
            {
                _noteText = value;
                OnPropertyChanged("NoteText");
            }
        }

        /// <summary>
        /// Holds an index into NoteTypes, where -1 means no type is chosen. ValidateNote rejects
        /// -1, ClearNoteData restores it, and AddNoteToList uses the index to read the subject
        /// text.
        /// </summary>
        private int _selectedNoteType = -1;
        public int SelectedNoteType
        {
            get { return _selectedNoteType; }
            set
            {
                _selectedNoteType = value;
                OnPropertyChanged("SelectedNoteType");
            }
        }

        private bool _noteIsSaving;
        public bool NoteIsSaving
        {
            get { return _noteIsSaving; }
            set
            {
                _noteIsSaving = value;
                OnPropertyChanged("NoteIsSaving");
            }
        }

        private bool _noteErrorMessageIsVisible;
        public bool NoteErrorMessageIsVisible
        {
            get { return _noteErrorMessageIsVisible; }
            set
            {
                _noteErrorMessageIsVisible = value;
                OnPropertyChanged("NoteErrorMessageIsVisible");
            }
        }

        private bool _noteRequiredMessageIsVisible;
        public bool NoteRequiredMessageIsVisible
        {
            get { return _noteRequiredMessageIsVisible; }
            set
            {
                _noteRequiredMessageIsVisible = value;
                OnPropertyChanged("NoteRequiredMessageIsVisible");
            }
        }

        public ChurchNoteVisitViewModel()
        {
            _notes = new ObservableCollection<ChurchNote>();
            // This runs on the thread pool without being awaited. VisitTypes and NoteTypes stay
            // empty lists until the API call returns and their notifications are raised.
            Task.Run(new Action(FetchNoteTypes));
        }

        /// <summary>
        /// Notes are appended to the existing collection rather than replacing it, so a caller that
        /// reloads must clear Notes first. AddNoteToList does this before it calls here.
        /// </summary>
        public async void FetchNotes(String churchId, String churchName)
        {
            _isListLoading = true;
            OnPropertyChanged("IsListLoading");

            ChurchName = churchName;
            ChurchId = churchId;
            OnPropertyChanged("ChurchName");
            OnPropertyChanged("ChurchId");

            var fetchedNotes = await RaltenexAPIClient.GetChurchNotes(churchId);

            // Set both ways, so the empty-list message goes once a note exists.
            _isListEmpty = fetchedNotes.Count == 0;
            OnPropertyChanged("IsListEmpty");

            // Sorts by contact date, descending, so a note with a later contact date appears above
            // one with an earlier date.
            foreach (var note in fetchedNotes.OrderByDescending(note => note.NteContactDate))
            {
                _notes.Add(note);
            }

            OnPropertyChanged("Notes");

            _isListLoading = false;
            OnPropertyChanged("IsListLoading");
        }

        private async void FetchNoteTypes()
        {
            var types = await RaltenexAPIClient.GetVisitContactTypes();

            // Both lists are built from the same sequence in the same order. Position i in
            // NoteTypes is therefore the display text of VisitTypes[i].
            _visitTypes = new List<VisitContactType>(types);
            _noteTypes = new List<string>();

            foreach (var type in types)
            {
                _noteTypes.Add(type.DisplayText);
            }

            OnPropertyChanged("VisitTypes");
            OnPropertyChanged("NoteTypes");
        }

        /// <summary>
        /// Reads SelectedNote without a null check, so a note must be selected first. The note's
        /// subject is matched to NoteTypes by exact text. If there is no match, IndexOf gives -1,
        /// which leaves the type unselected, so validation will ask for one.
        /// </summary>
        public void SetNoteForEditing()
        {
            _selectedNoteDate = SelectedNote.NteContactDate;
            _selectedNoteType = NoteTypes.IndexOf(SelectedNote.NteSubject);
            _noteText = SelectedNote.NteNote;
            OnPropertyChanged("SelectedNoteDate");
            OnPropertyChanged("SelectedNoteType");
            OnPropertyChanged("NoteText");
        }

        public void UpdateNote(String text)
        {
            _noteText = text;
            OnPropertyChanged("NoteText");
        }

        /// <summary>
        /// Returns before any save when validation fails. NoteIsSaving is set for the duration of
        /// the save and is reset on both the success and the failure path.
        /// </summary>
        public async void AddNoteToList()
        {
            if(!ValidateNote())
            {
                return;
            }

            NoteIsSaving = true;

            var noteToSave = new ChurchNoteForSave();
            noteToSave.NteContactDate = SelectedNoteDate;
            noteToSave.NteNote = NoteText;
            noteToSave.NteSubject = NoteTypes[SelectedNoteType];
            noteToSave.NteEntityKey = ChurchId;
            // The stored subject is display text, so the contact type key is found by matching
            // that same text against VisitTypes.
            noteToSave.NteCttKey = VisitTypes.Find(type => type.DisplayText == NoteTypes[SelectedNoteType]).LookupValue;

            // NteKey is copied only when an existing note is being edited. For a new note it keeps
            // its default value.
            if (SelectedNote != null)
            {
                noteToSave.NteKey = SelectedNote.NteKey;
            }

            var success = await RaltenexAPIClient.SaveNote(noteToSave);

            if (success)
            {
                // The list must be cleared here because FetchNotes appends; without this step,
                // every note would appear twice after a save.
                _notes.Clear();
                OnPropertyChanged("Notes");
                // FetchNotes is not awaited, so the success message is sent while the list is
                // still reloading.
                FetchNotes(ChurchId, ChurchName);
                MessagingCenter.Send(this, "ShowSuccessAlert");
            }
            else
            {
                // Only the error flag is set on failure. The entered date, text and type are kept,
                // so the user can retry.
                _noteErrorMessageIsVisible = true;
                OnPropertyChanged("NoteErrorMessageIsVisible");
            }

            NoteIsSaving = false;
        }

        /// <summary>
        /// A note fails validation if no type is chosen (index -1) or if the text is null, empty or
        /// whitespace. On success, it also hides an error left from an earlier failed save.
        /// </summary>
        private bool ValidateNote()
        {
            if(SelectedNoteType == -1 || string.IsNullOrWhiteSpace(NoteText))
            {
                _noteRequiredMessageIsVisible = true;
                OnPropertyChanged("NoteRequiredMessageIsVisible");
                return false;
            }
            else
            {
                _noteErrorMessageIsVisible = false;
                _noteRequiredMessageIsVisible = false;
                OnPropertyChanged("NoteErrorMessageIsVisible");
                OnPropertyChanged("NoteRequiredMessageIsVisible");

                return true;
            }
        }

        /// <summary>
        /// Resets the editor to today's date, empty text and no type, and hides the required-field
        /// message. SelectedNote and NoteErrorMessageIsVisible are left unchanged.
        /// </summary>
        public void ClearNoteData()
        {
            _selectedNoteDate = DateTime.Today;
            _noteText = "";
            _selectedNoteType = -1;
            _noteRequiredMessageIsVisible = false;

            OnPropertyChanged("SelectedNoteDate");
            OnPropertyChanged("NoteText");
            OnPropertyChanged("SelectedNoteType");
            OnPropertyChanged("NoteRequiredMessageIsVisible");
        }
    }
}
