/*
 * Loads user rows through a query built around a configured custom field and keys each user by the
 * value of a configurable trait. Rows that share a key are merged into one entry that collects
 * their tokens. Name-to-id dictionaries are built from two other datasets. CreateUsers,
 * VerifyUsers and ApplyComparison take keys into the map that LoadUsers returns. Failed create,
 * update and token calls are logged and added to SyncIssues rather than thrown, while a missing
 * dataset throws SyncDataException. VerifyUsers reads the UserId that CreateUsers writes back for
 * each successful create, so CreateUsers should run first.
 */
using Text;
using Net2AFASSyncServer.DAO;
using Net2Base.DAO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using log4net;
namespace AfasSyncClient {
	public class AfasSyncJob {
		private static readonly ILog logger = LogManager.GetLogger(typeof(AfasSyncJob));
		public const string AfasSyncSource = "AFAS_SYNC";
		private Net2Connector _Net2;
		private string _CustomFieldLinkedTraitName;
		/// <summary>
		/// Index of the linked trait name in the custom field names. CreateUsers and
		/// ApplyComparison overwrite that slot with StringTable.GetString14(), the same value
		/// LoadUsers formats into its query.
		/// </summary>
		private int _CustomFieldIx;
		/// <summary>
		/// Chooses which user field getKeyValueOfTrait returns as the dictionary key for each user.
		/// </summary>
		private string _KeyTrait;
		private CardType _TypeOfCard;
		public AfasSyncJob(Net2Connector net2, string CustomFieldLinkedTrait, string KeyTrait, CardType typeOfCard) {
			_Net2 = net2;
			_CustomFieldLinkedTraitName = CustomFieldLinkedTrait;
			_TypeOfCard = typeOfCard;
			// Array.IndexOf needs an exact, case-sensitive match and returns -1 when there is
			// none, which the next line turns into an exception.
			_CustomFieldIx = Array.IndexOf(SettingsCatalog.GetCustomFieldNames(), _CustomFieldLinkedTraitName);
			if (_CustomFieldIx < 0) throw new Exception(StringTable.GetString3() + _CustomFieldLinkedTraitName);
			// The key trait must be set before the call below, which discards its result and is
			// made only so that an unknown trait throws now instead of partway through a sync.
			_KeyTrait = KeyTrait;
			// Valideert of een trait bestaat
			getKeyValueOfTrait(new MyNet2UserInfo());
		}
		public bool AllowsDuplicatePins() {
			return _Net2.af();
		}
		/// <summary>
		/// Same as LoadAccessLevelIds, for the departments, but skips the one whose id is
		/// exceptDepartmentId; names are lowercased so keys compare case-insensitively.
		/// </summary>
		public Dictionary<string, int> LoadDepartmentIdsExcept(int exceptDepartmentId) {
			Dictionary<string, int> nameToId = new Dictionary<string, int>();
			DataSet ds = _Net2.Y();
			if (!DataRowReader.HasData(ds, true)) { // Verloren connectie geeft geen Dataset (null)
				throw new SyncDataException(StringTable.GetString4() + _Net2.m());
			}
			foreach (DataRow row in ds.Tables[0].Rows) {
				string Name = DataRowReader.GetString(row, StringTable.GetString5(), StringTable.GetString6()).ToLower();
				int Id = DataRowReader.GetInt(row, StringTable.GetString7(), -1);
				// A row without an id or name aborts the whole load instead of being skipped.
				if ((Id < 0) || string.IsNullOrWhiteSpace(Name)) {
					// The validity check runs before the exceptDepartmentId test, so even the
					// excluded row must have a valid id and name.
					throw new Exception(StringTable.GetString8());
				}
				// Dictionary.Add throws on a duplicate name, so two rows with the same lowercased
				// name abort the load.
				if (Id != exceptDepartmentId) nameToId.Add(Name, Id);
			}
			return nameToId;
		}
		/// <summary>
		/// Uses the same pattern as LoadDepartmentIdsExcept, with nothing excluded and the id read
		/// from a different column. A row with a missing id gets -1 and aborts the load.
		/// </summary>
		public Dictionary<string, int> LoadAccessLevelIds() {
			Dictionary<string, int> nameToId = new Dictionary<string, int>();
			DataSet ds = _Net2.v();
			if (!DataRowReader.HasData(ds, true)) {
				throw new SyncDataException(StringTable.GetString9() + _Net2.m());
			}
			foreach (DataRow row in ds.Tables[0].Rows) {
				string Name = DataRowReader.GetString(row, StringTable.GetString5(), StringTable.GetString6()).ToLower();
				int Id = DataRowReader.GetInt(row, StringTable.GetString10(), -1);
				if ((Id < 0) || string.IsNullOrWhiteSpace(Name)) {
					throw new Exception(StringTable.GetString11());
				}
				// Duplicate names after lowercasing throw here.
				nameToId.Add(Name, Id);
			}
			return nameToId;
		}
		/// <summary>
		/// Reads columns by position, so the query must return them in exactly this order: 29 user
		/// columns (indices 0–28), then owner (29), blocked flag (30), token type (31) and plate
		/// (32). Each row carries one token, and rows with the same key merge into one user.
		/// </summary>
		public Dictionary<string, MyNet2UserInfo> LoadUsers() {
			Dictionary<string, MyNet2UserInfo> map4UserPart = new Dictionary<string, MyNet2UserInfo>();
			string sql = StringTable.GetString12() + string.Format(StringTable.GetString13(), _CustomFieldLinkedTraitName, StringTable.GetString14()) + StringTable.GetString15();
			// Vermijd Distinct zodat we per user ook 2 card types kunnen teruggeven.
			DataSet ds = _Net2.b<QueryGetUsers>(sql);
			// This check only fails when the dataset is null or has no tables. An empty table
			// yields an empty dictionary.
			if ((null == ds) || (1 > ds.Tables.Count)) throw new SyncDataException(StringTable.GetString16() + _Net2.m());
			foreach (DataRow row in ds.Tables[0].Rows) {
				// C# evaluates object initializers from left to right, so each colIx++ advances
				// one column in the order written.
				int colIx = 0;
				MyNet2UserInfo mru = new MyNet2UserInfo() {
					UserId = DataRowReader.GetInt(row, colIx++, 0),
					FirstName = DataRowReader.GetString(row, colIx++),
					Surname = DataRowReader.GetString(row, colIx++),
					MiddleName = DataRowReader.GetString(row, colIx++),
					DepartmentId = DataRowReader.GetInt(row, colIx++, 0),
					AccessLevelId = DataRowReader.GetInt(row, colIx++, 0),
					AlarmUser = DataRowReader.GetBool(row, colIx++, false),
					AntiPassbackUser = DataRowReader.GetBool(row, colIx++, true),
					Active = DataRowReader.GetBool(row, colIx++, true),
					ActivationDate = DataRowReader.GetDate(row, colIx++, SettingsCatalog.GetDefaultActivationDate(), false),
					ExpiryDate = DataRowReader.GetDate(row, colIx++, SettingsCatalog.GetDefaultExpiryDate(), false),
					PinCode = DataRowReader.GetString(row, colIx++),
					Telephone = DataRowReader.GetString(row, colIx++),
					Extension = DataRowReader.GetString(row, colIx++),
					Fax = DataRowReader.GetString(row, colIx++),
					Field1_100 = DataRowReader.GetString(row, colIx++),
					Field2_100 = DataRowReader.GetString(row, colIx++),
					Field3_50 = DataRowReader.GetString(row, colIx++),
					Field4_50 = DataRowReader.GetString(row, colIx++),
					Field5_50 = DataRowReader.GetString(row, colIx++),
					Field6_50 = DataRowReader.GetString(row, colIx++),
					Field7_50 = DataRowReader.GetString(row, colIx++),
					Field8_50 = DataRowReader.GetString(row, colIx++),
					Field9_50 = DataRowReader.GetString(row, colIx++),
					Field10_50 = DataRowReader.GetString(row, colIx++),
					Field11_50 = DataRowReader.GetString(row, colIx++),
					Field12_50 = DataRowReader.GetString(row, colIx++),
					Field13_Memo = DataRowReader.GetString(row, colIx++),
					Field14_50 = DataRowReader.GetString(row, colIx++)
				};
				string keyValue = getKeyValueOfTrait(mru);
				mru.KeyValue = keyValue;
				// A missing owner becomes -1, which isCardIdValid rejects. Such a row still yields
				// a user entry, but it adds no card token.
				int Owner = DataRowReader.GetInt(row, colIx++, -1);
				TokenInfo ti = new TokenInfo() {
					IsBlocked = DataRowReader.GetBool(row, colIx++, false),
					TokenType = (CardType)(DataRowReader.GetInt(row, colIx++, (int)_TypeOfCard)),
				};
				string plate = DataRowReader.GetString(row, colIx++, null);
				// Plate tokens carry the plate text. Every other type uses the owner number as
				// text, so owner 12345 gives token "12345".
				if (ti.TokenType == CardType.PLATE) {
					ti.Token = plate;
				} else {
					ti.Token = Owner.ToString();
				}
				// For a repeated key, the user built from this row is thrown away and only its
				// token is kept. User fields from later rows never replace those of the first row.
				if (map4UserPart.ContainsKey(keyValue)) { // If user already in map
					MyNet2UserInfo tempMRU = map4UserPart[keyValue];
					if (ti.TokenType == CardType.PLATE) {
						if (IsValidPlate(plate)) tempMRU.AddToken(ti);
					} else {
						if (isCardIdValid(Owner)) tempMRU.AddToken(ti);
					}
				} else { // New user.
					if (ti.TokenType == CardType.PLATE) {
						if (IsValidPlate(plate)) mru.AddToken(ti);
					} else {
						if (isCardIdValid(Owner)) mru.AddToken(ti);
					}
					map4UserPart.Add(keyValue, mru);
				}
			} // foreach row
			return map4UserPart;
		}
		/// <summary>
		/// Checks each added user with _Net2.n on the UserId in the map. CreateUsers overwrites
		/// that id for successful creates.
		/// </summary>
		public void VerifyUsers(List<string> usersToAdd, Dictionary<string, MyNet2UserInfo> map4UserPart, SyncIssues si) {
			foreach (var key in usersToAdd) {
				// Each key must exist in map4UserPart, because the indexer throws
				// KeyNotFoundException otherwise.
				MyNet2UserInfo mru = map4UserPart[key];
				string displaystring = mru.GetKeyedUserName(true);
				if (_Net2.n(mru.UserId)) {
					logger.DebugFormat(StringTable.GetString17(), displaystring);
				} else {
					string msg = string.Format(StringTable.GetString18(), displaystring, _Net2.m());
					logger.ErrorFormat(msg);
					si.AddNet2Issue(msg);
				}
			}
		}
		public void CreateUsers(List<string> usersToAdd, Dictionary<string, MyNet2UserInfo> map4UserPart, SyncIssues si) {
			foreach (string keyValue in usersToAdd)
			{
				MyNet2UserInfo mru = map4UserPart[keyValue];
				// The linked field slot is forced to the same value used in LoadUsers' query.
				string[] cf = mru.GetCustomFieldValuesNoZero();
				cf[_CustomFieldIx] = StringTable.GetString14();
				int NewUserId = -1;
				// Any exception is logged with its cause and leaves NewUserId at -1, so a throw is
				// then reported the same way as a refused create.
				try {
					// The literal true sits where ApplyComparison passes mru.Active, so new users
					// are created with that flag set regardless of mru.Active. A null
					// ActivationDate or ExpiryDate makes .Value throw, and the catch below handles
					// it.
					NewUserId = _Net2.a(
						mru.AccessLevelId,
						mru.DepartmentId,
						mru.AntiPassbackUser,
						mru.AlarmUser,
						mru.FirstName,
						mru.MiddleName,
						mru.Surname,
						mru.Telephone,
						mru.Extension,
						mru.PinCode,
						mru.ActivationDate.Value,
						true,
						mru.Fax,
						mru.ExpiryDate.Value,
						cf);
				} catch (Exception ex) { logger.Error(ex); }
				// A return of 0 or a negative number counts as a failed create.
				if (NewUserId > 0) {
					mru.UserId = NewUserId;
					string displaystring = mru.GetKeyedUserName(true);
					logger.DebugFormat(StringTable.GetString19(), displaystring);
					// Tokens are added only after a successful create and use the new id. The
					// result is ignored here, but each token failure is still recorded in si.
					AddNewTokensToUsers(NewUserId, displaystring, mru.Tokens, si);
				} else {
					string displaystring = mru.GetKeyedUserName(false);
					string msg = string.Format(StringTable.GetString20(), displaystring, _Net2.m());
					logger.Error(msg);
					si.AddNet2Issue(msg);
				}
			}
		}
		/// <summary>
		/// The compare result picks the work for each user: USR_ATTR updates the fields, TOKENS
		/// reconciles the tokens, and USR_ATTR_AND_TOKENS does both. noError collects failures for
		/// the log line at the end.
		/// </summary>
		public void ApplyComparison(Dictionary<string, MyNet2UserInfo.CompareResultType> usersToUpdate, Dictionary<string, MyNet2UserInfo> map4UserPart, SyncIssues si) {
			foreach (var key in usersToUpdate.Keys) {
				bool noError = true;
				MyNet2UserInfo.CompareResultType crt = usersToUpdate[key];
				MyNet2UserInfo mru = map4UserPart[key];
				string displaystring = mru.GetKeyedUserName(true);
				if ((crt == MyNet2UserInfo.CompareResultType.USR_ATTR) || (crt == MyNet2UserInfo.CompareResultType.USR_ATTR_AND_TOKENS)) {
					string[] cf = mru.GetCustomFieldValuesNoZero();
					cf[_CustomFieldIx] = StringTable.GetString14();
					// Unlike the create call, this passes mru.Active, so an update can set that
					// flag to false.
					if (!_Net2.a(mru.UserId, mru.AccessLevelId, mru.DepartmentId, mru.AntiPassbackUser, mru.AlarmUser, mru.FirstName, mru.MiddleName, mru.Surname, mru.Telephone, mru.Extension, mru.PinCode, mru.ActivationDate.Value, mru.Active, mru.Fax, mru.ExpiryDate.Value, cf)) {
						string msg = string.Format(StringTable.GetString21(), displaystring, _Net2.m());
						logger.Error(msg);
						si.AddNet2Issue(msg);
						noError = false;
					}
				}
				// Example: Net2 holds {A, B} and mru.Tokens holds {B, C}. A has no Equals match
				// and goes to _Net2.h, B matches and is cleared, and C is left over and passed to
				// AddNewTokensToUsers.
				if ((crt == MyNet2UserInfo.CompareResultType.TOKENS) || (crt == MyNet2UserInfo.CompareResultType.USR_ATTR_AND_TOKENS)) {
					// Get tokens from Net2 for user.
					List<TokenInfo> tokensInNet2 = GetNet2Tokens(mru.UserId);
					// List containing tokens in AFAS that are not in Net2.
					List<TokenInfo> tokensNotClearedByNet2 = new List<TokenInfo>(mru.Tokens);
					foreach (TokenInfo ti4Net2 in tokensInNet2) {
						bool hit = false;
						foreach (TokenInfo ti4Odbc in mru.Tokens) {
							if (ti4Net2.Equals(ti4Odbc)) {
								hit = true;
								// Because of the break, one Net2 token clears at most one matching
								// entry.
								tokensNotClearedByNet2.Remove(ti4Odbc);
								break;
							}
						}
						if (!hit) {
							if (_Net2.h(ti4Net2.Token)) {
								logger.DebugFormat(StringTable.GetString22(), ti4Net2.Token, ti4Net2.TokenType, displaystring);
							} else {
								string msg = string.Format(StringTable.GetString23(), ti4Net2.Token, ti4Net2.TokenType, displaystring, _Net2.m());
								logger.Error(msg);
								si.AddNet2Issue(msg);
								noError = false;
							}
						}
					}
					if (!AddNewTokensToUsers(mru.UserId, displaystring, tokensNotClearedByNet2, si)) noError = false;
				}
				string resultDesc = noError ? StringTable.GetString6() : StringTable.GetString24();
				switch (crt) {
				case MyNet2UserInfo.CompareResultType.USR_ATTR:
					logger.DebugFormat(StringTable.GetString25(), displaystring, resultDesc);
					break;
				case MyNet2UserInfo.CompareResultType.TOKENS:
					// Logs the full token count from mru.Tokens, not the number of tokens added or
					// removed.
					logger.DebugFormat(StringTable.GetString26(), mru.Tokens.Count, displaystring, resultDesc);
					break;
				case MyNet2UserInfo.CompareResultType.USR_ATTR_AND_TOKENS:
					logger.DebugFormat(StringTable.GetString27(), mru.Tokens.Count, displaystring, resultDesc);
					break;
				}
			} // foreach usertoupdate
		}

		/// <summary>
		/// Tries every token even after one fails and returns false if any failed. A null list
		/// counts as nothing to add and returns true.
		/// </summary>
		private bool AddNewTokensToUsers(int net2Id, string username, List<TokenInfo> tokens, SyncIssues si) {
			bool noError = true;
			if (tokens != null) {
                foreach (var token  in tokens)
                {
					if (_Net2.A(token.Token, (int)token.TokenType, net2Id)) {
						logger.DebugFormat(StringTable.GetString28(), token.Token, token.TokenType, username);
					} else {
						string msg = string.Format(StringTable.GetString29(), token.Token, token.TokenType, username, _Net2.m());
						logger.Error(msg);
						si.AddNet2Issue(msg);
						noError = false;
					}
				}
			} // tokens != null
			return noError;
		}

		/// <summary>
		/// Compares _KeyTrait against a fixed series of StringTable strings with ordinal,
		/// case-sensitive ==. It returns the matching field as it is, which may be null or empty,
		/// and throws for any trait not listed.
		/// </summary>
		string getKeyValueOfTrait(MyNet2UserInfo mru) {
			string result = null;
			if (_KeyTrait == StringTable.GetString46()) { result = mru.Surname; }

			else if (_KeyTrait == StringTable.GetString30()) { result = mru.FirstName; }

			else if (_KeyTrait == StringTable.GetString39()) { result = mru.MiddleName; }

			else if (_KeyTrait == StringTable.GetString31()) { result = mru.Telephone; }

			else if (_KeyTrait == StringTable.GetString47()) { result = mru.Fax; }
			// Boodschappen en Custom Alphanumerieke velden
			else if (_KeyTrait == StringTable.GetString40()) { result = mru.Field1_100; }

			else if (_KeyTrait == StringTable.GetString41()) { result = mru.Field2_100; }

			else if (_KeyTrait == StringTable.GetString32()) { result = mru.Field3_50; }

			else if (_KeyTrait == StringTable.GetString33()) { result = mru.Field4_50; }

			else if (_KeyTrait == StringTable.GetString34()) { result = mru.Field5_50; }

			else if (_KeyTrait == StringTable.GetString35()) { result = mru.Field6_50; }

			else if (_KeyTrait == StringTable.GetString36()) { result = mru.Field7_50; }

			else if (_KeyTrait == StringTable.GetString37()) { result = mru.Field8_50; }

			else if (_KeyTrait == StringTable.GetString38()) { result = mru.Field9_50; }

			else if (_KeyTrait == StringTable.GetString42()) { result = mru.Field10_50; }

			else if (_KeyTrait == StringTable.GetString43()) { result = mru.Field11_50; }

			else if (_KeyTrait == StringTable.GetString44()) { result = mru.Field12_50; }

			else if (_KeyTrait == StringTable.GetString48()) { result = mru.Field13_Memo; }

			else if (_KeyTrait == StringTable.GetString45()) { result = mru.Field14_50; }
			else throw new Exception(StringTable.GetString49() + _KeyTrait + StringTable.GetString50());
			return result;
		}

		/// <summary>
		/// Accepts 1 to 99999999 inclusive. For example, 0, -1 and 100000000 are rejected.
		/// </summary>
		private bool isCardIdValid(int cardid) {
			return ((cardid > 0) && (cardid <= 99999999));
		}
		/// <summary>
		/// Both length bounds from AfasUserMapper are inclusive.
		/// </summary>
		private bool IsValidPlate(string plate) {
			return !string.IsNullOrEmpty(plate) && (plate.Length >= AfasUserMapper.MinTokenLength) && (plate.Length <= AfasUserMapper.MaxTokenLength);
		}

		/// <summary>
		/// Throws SyncDataException when no table comes back. ApplyComparison does not catch it, so
		/// it stops the rest of that loop.
		/// </summary>
		private List<TokenInfo> GetNet2Tokens(int UserID) {
			List<TokenInfo> tokensInNet2 = new List<TokenInfo>();
			DataSet dsNet2Tokens = _Net2.V(UserID);
			if ((dsNet2Tokens == null) || (dsNet2Tokens.Tables == null) || (dsNet2Tokens.Tables.Count < 1)) {
				throw new SyncDataException(StringTable.GetString51() + UserID.ToString());
			}
			foreach (DataRow row in dsNet2Tokens.Tables[0].Rows) {
				TokenInfo token = new TokenInfo();
				// These direct casts throw InvalidCastException on DBNull. Unboxing to short also
				// requires the type column to hold an Int16 exactly.
				token.Token = (string)row[StringTable.GetString52()];
				token.TokenType = (CardType)(short)row[StringTable.GetString53()];
				token.IsBlocked = (bool)row[StringTable.GetString54()];
				tokensInNet2.Add(token);
			}
			return tokensInNet2;
		}
	}
}
