/*
 * Pairs a display name with a CardType value. ToString returns the name, so list controls that
 * render items through ToString show the name while the CardType stays attached to the item.
 */
namespace AfasSync.Settings {
    using Net2Base.DAO;
    
    
    public class CardTypeItem {
        
        private string name;
        
        private CardType cardType;
        
        public string GetName() {
            return name;
        }
        
        public void SetName(string value) {
            name = value;
        }
        
        public CardType GetCardType() {
            return cardType;
        }
        
        public void SetCardType(CardType value) {
            cardType = value;
        }
        
        /// <summary>
        /// Both values go through the setters, which store them without checks, so a null name is
        /// kept and then returned by ToString.
        /// </summary>
        public CardTypeItem(string name, CardType cardType) {
            SetName(name);
            SetCardType(cardType);
        }
        
        public override string ToString() {
            return GetName();
        }
    }
}
