/*
 * Describes one token by its text, card type and blocked flag, with value comparison and copying.
 */
using Net2Base.DAO;

namespace Net2AFASSyncServer.DAO
{
    public class TokenInfo
    {
        public string Token { get; set; }

        public CardType TokenType { get; set; }

        public bool IsBlocked { get; set; }

        /// <summary>
        /// This is an overload, not an override of object.Equals, so List.Contains and dictionaries
        /// still compare references.
        /// </summary>
        public bool Equals(TokenInfo other)
        {
            if (other == null)
                return false;

            return string.Equals(Token, other.Token) && TokenType == other.TokenType && IsBlocked == other.IsBlocked;
        }

        public TokenInfo Clone()
        {
            return new TokenInfo() { Token = Token, TokenType = TokenType, IsBlocked = IsBlocked };
        }
    }
}
