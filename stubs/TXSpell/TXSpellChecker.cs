// Stands in for TX Text Control's spell checker component (TX Spell .NET,
// TXTextControl.Proofing.TXSpellChecker), outside code the console uses for its chat input box
// (003 UserControlChatPanel, 001 ClassMain, 003 FormMainWindow). Only the members the console
// calls. The check is real: each word of the text is looked up in the user dictionaries and then
// in the en_US Hunspell dictionary through WeCantSpell.Hunspell.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using WeCantSpell.Hunspell;

namespace TXTextControl.Proofing
{
    public delegate void DialogButtonHandler(object sender, DialogButtonEventArgs e);
    public delegate void IncorrectWordChangingHandler(object sender, IncorrectWordChangingEventArgs e);
    public delegate void SpellCheckDialogClosingHandler(object sender, SpellCheckDialogClosingEventArgs e);
    public delegate void SpellCheckDialogOpeningHandler(object sender, SpellCheckDialogOpeningEventArgs e);
    public delegate void UserDictionaryWordAddedHandler(object sender, UserDictionaryWordAddedEventArgs e);

    public class TXSpellChecker
    {
        // A word: letters, with apostrophes inside ("don't"). Numbers and signs are not checked.
        private static readonly Regex WordPattern = new Regex(@"\p{L}+(?:'\p{L}+)*");

        private WordList gWordList;
        private readonly List<SpelledWord> gIncorrectWords = new List<SpelledWord>();
        private int gCurrent;

        public TXSpellChecker()
        {
            Dictionaries = new List<UserDictionary>();
            SpellCheckDialog = new global::TXSpell.Windows.Forms.SpellCheckDialog(this);
        }

        public List<UserDictionary> Dictionaries { get; private set; }

        public global::TXSpell.Windows.Forms.SpellCheckDialog SpellCheckDialog { get; private set; }

        public event DialogButtonHandler DialogButtonClicked;
        public event IncorrectWordChangingHandler IncorrectWordChanging;
        public event SpellCheckDialogClosingHandler SpellCheckDialogClosing;
        public event SpellCheckDialogOpeningHandler SpellCheckDialogOpening;
        public event UserDictionaryWordAddedHandler UserDictionaryWordAdded;

        /// <summary>
        /// Loads the en_US dictionary, once: from the program's folder or its Dictionaries folder,
        /// else from the system's Hunspell folder.
        /// </summary>
        public void Create()
        {
            if (gWordList != null)
            {
                return;
            }
            string aBase = AppDomain.CurrentDomain.BaseDirectory;
            string[] aFolders = { aBase, Path.Combine(aBase, "Dictionaries"), "/usr/share/hunspell", "/usr/share/myspell/dicts" };
            foreach (string aFolder in aFolders)
            {
                string aDic = Path.Combine(aFolder, "en_US.dic");
                string aAff = Path.Combine(aFolder, "en_US.aff");
                if (File.Exists(aDic) && File.Exists(aAff))
                {
                    gWordList = WordList.CreateFromFiles(aDic, aAff);
                    return;
                }
            }
            throw new FileNotFoundException("The en_US spelling dictionary (en_US.dic, en_US.aff) was not found.");
        }

        /// <summary>
        /// Checks the text and keeps its incorrect words, in order, for the dialog.
        /// </summary>
        public void Check(string text)
        {
            Create();
            gIncorrectWords.Clear();
            gCurrent = 0;
            foreach (Match aMatch in WordPattern.Matches(text ?? string.Empty))
            {
                if (!IsCorrect(aMatch.Value))
                {
                    gIncorrectWords.Add(new SpelledWord(aMatch.Index, aMatch.Value));
                }
            }
        }

        internal bool IsCorrect(string aWord)
        {
            if (Dictionaries.Any(d => d.Contains(aWord)))
            {
                return true;
            }
            return gWordList.Check(aWord);
        }

        internal SpelledWord NextIncorrectWord
        {
            get { return gCurrent < gIncorrectWords.Count ? gIncorrectWords[gCurrent] : null; }
        }

        internal IEnumerable<string> Suggest(SpelledWord aWord)
        {
            return gWordList.Suggest(aWord.Text);
        }

        internal bool CanAddToDictionary
        {
            get { return Dictionaries.Any(d => d.IsEditable); }
        }

        internal void OnDialogOpening()
        {
            SpellCheckDialogOpening?.Invoke(this, new SpellCheckDialogOpeningEventArgs(new StateManager(this)));
        }

        internal void OnDialogClosing()
        {
            SpellCheckDialogClosing?.Invoke(this, new SpellCheckDialogClosingEventArgs());
        }

        /// <summary>
        /// Change puts aCorrectedWord in place of the current word. Ignore hands the word on with an
        /// empty correction: the console's handler takes an ignored word out of its text. Either
        /// way the later words move by the difference in length, so their positions still match
        /// the caller's text.
        /// </summary>
        internal void ChangeCurrent(TXSpell.ChangeType aType, string aCorrectedWord)
        {
            SpelledWord aWord = NextIncorrectWord;
            if (aWord == null)
            {
                return;
            }
            if (aType == TXSpell.ChangeType.Ignore)
            {
                aCorrectedWord = string.Empty;
            }
            IncorrectWordChanging?.Invoke(this, new IncorrectWordChangingEventArgs(aType, aWord, aCorrectedWord));
            int aShift = aCorrectedWord.Length - aWord.Length;
            for (int i = gCurrent + 1; i < gIncorrectWords.Count; i++)
            {
                gIncorrectWords[i].Start += aShift;
            }
            gCurrent++;
            OnDialogButtonClicked();
        }

        /// <summary>
        /// Adds the current word to the first editable user dictionary; its other places in the
        /// text are then correct too.
        /// </summary>
        internal void AddCurrentToDictionary()
        {
            SpelledWord aWord = NextIncorrectWord;
            UserDictionary aDictionary = Dictionaries.FirstOrDefault(d => d.IsEditable);
            if (aWord == null || aDictionary == null)
            {
                return;
            }
            aDictionary.Add(aWord.Text);
            UserDictionaryWordAdded?.Invoke(this, new UserDictionaryWordAddedEventArgs(aDictionary));
            gIncorrectWords.RemoveAll(w => w != aWord && w.Text == aWord.Text);
            gCurrent++;
            OnDialogButtonClicked();
        }

        private void OnDialogButtonClicked()
        {
            DialogButtonClicked?.Invoke(this, new DialogButtonEventArgs(new StateManager(this)));
        }
    }

    /// <summary>
    /// An incorrect word: its place in the checked text.
    /// </summary>
    public class SpelledWord
    {
        internal SpelledWord(int aStart, string aText)
        {
            Start = aStart;
            Text = aText;
        }

        public int Start { get; internal set; }

        public int Length
        {
            get { return Text.Length; }
        }

        internal string Text { get; private set; }
    }

    /// <summary>
    /// The state of a running check, as handed to the dialog events.
    /// </summary>
    public class StateManager
    {
        private readonly TXSpellChecker gChecker;

        internal StateManager(TXSpellChecker aChecker)
        {
            gChecker = aChecker;
        }

        /// <summary>
        /// The word the dialog shows next (a SpelledWord), or null when none is left.
        /// </summary>
        public object NextIncorrectWord
        {
            get { return gChecker.NextIncorrectWord; }
        }
    }

    /// <summary>
    /// Words the user has accepted, one a line in its file.
    /// </summary>
    public class UserDictionary
    {
        private readonly HashSet<string> gWords = new HashSet<string>(StringComparer.Ordinal);

        public UserDictionary()
        {
        }

        public UserDictionary(string fileName)
        {
            foreach (string aLine in File.ReadAllLines(fileName))
            {
                if (aLine.Trim().Length > 0)
                {
                    gWords.Add(aLine.Trim());
                }
            }
        }

        public string Name { get; set; }

        public bool IsEditable { get; set; }

        public void Save(string fileName)
        {
            string aFolder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            Directory.CreateDirectory(aFolder);
            File.WriteAllLines(fileName, gWords.OrderBy(w => w, StringComparer.Ordinal).ToArray());
        }

        internal bool Contains(string aWord)
        {
            return gWords.Contains(aWord);
        }

        internal void Add(string aWord)
        {
            gWords.Add(aWord);
        }
    }

    public class DialogButtonEventArgs : EventArgs
    {
        internal DialogButtonEventArgs(StateManager aStateManager)
        {
            StateManager = aStateManager;
        }

        public StateManager StateManager { get; private set; }
    }

    public class SpellCheckDialogOpeningEventArgs : EventArgs
    {
        internal SpellCheckDialogOpeningEventArgs(StateManager aStateManager)
        {
            StateManager = aStateManager;
        }

        public StateManager StateManager { get; private set; }
    }

    public class SpellCheckDialogClosingEventArgs : EventArgs
    {
    }

    public class IncorrectWordChangingEventArgs : EventArgs
    {
        internal IncorrectWordChangingEventArgs(TXSpell.ChangeType aType, SpelledWord aIncorrectWord, string aCorrectedWord)
        {
            Type = aType;
            IncorrectWord = aIncorrectWord;
            CorrectedWord = aCorrectedWord;
        }

        public TXSpell.ChangeType Type { get; private set; }

        /// <summary>
        /// The word being changed (a SpelledWord).
        /// </summary>
        public object IncorrectWord { get; private set; }

        public string CorrectedWord { get; private set; }
    }

    public class UserDictionaryWordAddedEventArgs : EventArgs
    {
        internal UserDictionaryWordAddedEventArgs(UserDictionary aUserDictionary)
        {
            UserDictionary = aUserDictionary;
        }

        public UserDictionary UserDictionary { get; private set; }
    }
}

namespace TXTextControl.Proofing.TXSpell
{
    /// <summary>
    /// What happens to an incorrect word (IncorrectWordChangingEventArgs.Type).
    /// </summary>
    public enum ChangeType
    {
        Change,
        Ignore
    }
}
