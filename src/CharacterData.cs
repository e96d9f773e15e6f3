/*
 * Minimal per-character record: a name, a purity score starting at 100, and a living flag.
 */
namespace PlayBlockSelect {
    public class CharacterData {
        public string name = "";
        public int purity { get { return _purity; } set { _purity = value; } }
        public bool isAlive = true;

        private int _purity = 100;
    }
}
