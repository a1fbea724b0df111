/*
 * Runs periodic passes that bring Net2 users in line with user records fetched from AFAS Profit,
 * on the scheduler inherited from BaseLogic. CustomStart checks the settings, builds the
 * AFAS-to-Net2 field map, creates the database job, the AFAS client and the mapper, and schedules
 * the first pass. Each run_sync pass gets the invalidation department and the Net2 lookups,
 * fetches and maps AFAS users, loads Net2 users, and hands both sets to reconcile_users, which
 * sorts keys into verify, create and update lists for the job. Each pass schedules the next one
 * from its finally block. The volatile m_stopping and m_syncing flags let CustomStop end a pass
 * early at its next check and wait for it to finish.
 */
using System;
using System.Collections.Generic;
using log4net;
using Net2Base.DAO;
using Net2AFASSyncServer.DAO;
using Net2AFASSyncServer.AFAS;
using Net2SrvBase;
using System.Threading;

namespace AfasSyncClient
{
    /// <summary>
    /// Business logic for Net2AFASSyncServer. Loads data from AFAS Profit, loads data
    /// from Net2, and periodically synchronises Net2 with AFAS Profit,
    /// creating, updating and invalidating users in Net2.
    /// </summary>
    public class AfasSyncLogic: BaseLogic<SyncSettings>
    {

        #region Constructors

        public AfasSyncLogic() { }

        #endregion Constructors

        #region Private members

        private const string ProductKey = "Net2AFASSyncServer";

        private static readonly ILog s_log =
            LogManager.GetLogger(
                Text.StringTable.GetString120());

        // Set while synchronisation is in progress
        private volatile bool m_syncing = false;
        // Set when the service is stopping
        private volatile bool m_stopping = false;

        /// <summary>
        /// Set in CustomStart from the seconds setting, for example 60 s gives 60000 ms. The
        /// multiplication is done in int, so settings above 2147483 seconds overflow.
        /// </summary>
        private int m_interval_ms;  // Period between synchronisations, in milliseconds

        /// <summary>
        /// Collects the issues of one pass: Start and Stop bracket the pass, and the mapper and the
        /// job add to it. Its Count, Issues, NewCount and NewIssues drive the warnings and the
        /// alert at the end of run_sync.
        /// </summary>
        private SyncIssues m_issues;

        /// <summary>
        /// Lasts across passes. When Record returns false for a message, report_exception logs the
        /// full exception and sends an alert. GetFailures is listed at debug level and EndPass is
        /// called at the end of every pass.
        /// </summary>
        private SyncIssueTracker m_issue_tracker;

        private AfasSyncJob m_sync_job = null;  // Database part
        private AfasUserClient m_afas_client = null;  // AFAS part
        private AfasUserMapper m_mapper = null;  // Processing / transformation part

        /// <summary>
        /// Read once at start-up; reconcile_users_preliminary compares each Net2 token's type
        /// against it to decide whether a card is kept.
        /// </summary>
        private CardType m_card_type;  // Desired Net2 card type to use for tokens


        #endregion Private members

        #region Base members

        /// <summary>
        /// Start-up ends with an alert and an exception when IsEvaluated or m_net2XS.F() returns
        /// false. Otherwise it logs the effective configuration and builds the field map with its
        /// key field. It creates the collaborators that every pass uses, then schedules only the
        /// first pass.
        /// </summary>
        protected override void CustomStart()
        {
            s_log.Debug(Text.StringTable.GetString55());

            if (!m_settings.IsEvaluated())
            {
                AlertSender.Send(Text.StringTable.GetString56(), new AlertBuilder().AddLine(Text.StringTable.GetString57()));
                throw new Exception(Text.StringTable.GetString58());
            }
            m_issue_tracker = new SyncIssueTracker();

            if (!m_net2XS.F())
            {
                AlertSender.Send(Text.StringTable.GetString56(), new AlertBuilder().AddLine(Text.StringTable.GetString59()));
                throw new Exception(Text.StringTable.GetString60());
            }

            m_card_type = (CardType)m_settings.GetCardType();

            s_log.Info(Text.StringTable.GetString61());
            s_log.InfoFormat(Text.StringTable.GetString62(), m_settings.GetEnvironmentId());
            s_log.InfoFormat(Text.StringTable.GetString63(), string.Join(Text.StringTable.GetString64(), m_settings.GetConnectorIds()));
            s_log.InfoFormat(Text.StringTable.GetString65(), SecretProtector.Protect(m_settings.GetApplicationToken(), true));
            s_log.InfoFormat(Text.StringTable.GetString66(), m_settings.GetSyncIntervalSec());
            s_log.InfoFormat(Text.StringTable.GetString67(), m_settings.GetNet2MarkerField());
            s_log.InfoFormat(Text.StringTable.GetString68(), m_settings.GetAfasKeyProperty());
            s_log.InfoFormat(Text.StringTable.GetString69(), m_settings.GetExpectMifareCards());
            s_log.InfoFormat(Text.StringTable.GetString70(), m_settings.GetByteswapMifareCards());
            s_log.InfoFormat(Text.StringTable.GetString71(), SettingsCatalog.GetCardTypeNames()[m_card_type]);
            s_log.InfoFormat(Text.StringTable.GetString72(), m_settings.GetDepartmentId());
            s_log.InfoFormat(Text.StringTable.GetString73(), m_settings.GetDepartmentIdOnce());
            s_log.InfoFormat(Text.StringTable.GetString74(), m_settings.GetAccessLevelId());
            s_log.InfoFormat(Text.StringTable.GetString75(), m_settings.GetAccessLevelIdOnce());
            s_log.InfoFormat(Text.StringTable.GetString76(), m_settings.GetAlarmUser());
            s_log.InfoFormat(Text.StringTable.GetString77(), m_settings.GetAlarmUserOnce());
            s_log.InfoFormat(Text.StringTable.GetString78(), m_settings.GetAntiPassbackUser());
            s_log.InfoFormat(Text.StringTable.GetString79(), m_settings.GetAntiPassbackUserOnce());
            s_log.InfoFormat(Text.StringTable.GetString80(), m_settings.GetInvalidateUsersWhenExpired());
            s_log.InfoFormat(Text.StringTable.GetString81(), m_settings.GetMoveToInvalidateUsers());
            s_log.InfoFormat(Text.StringTable.GetString82(), m_settings.GetInvalidatedUsersDepartment());

            // Each mapping is a two-element pair of AFAS property and Net2 field. The pair whose
            // AFAS property equals the key property names the Net2 field that job and mapper match
            // users on.
            string afas_key_property = m_settings.GetAfasKeyProperty();
            string key_field_in_net2 = null;
            s_log.Info(Text.StringTable.GetString83());
            var map = new Dictionary<string, string>();
            foreach (var new_pair in m_settings.GetFieldMappings())
            {
                bool is_key_property = false;
                if (new_pair[0].Equals(afas_key_property))
                {
                    key_field_in_net2 = new_pair[1];
                    is_key_property = true;
                }
                s_log.InfoFormat(
                    Text.StringTable.GetString84(),
                    new_pair[0], new_pair[1],
                    is_key_property ? Text.StringTable.GetString85() : Text.StringTable.GetString6());
                // Checked before Add so the exception names the duplicated AFAS property instead
                // of coming from the dictionary itself.
                if (map.ContainsKey(new_pair[0]))
                {
                    throw new Exception(Text.StringTable.GetString86() + new_pair[0]);
                }
                map.Add(new_pair[0], new_pair[1]);
            }
            // Without a mapping for the key property there is nothing to match users on. For
            // example, key property P with mappings only for Q and R leaves key_field_in_net2
            // null, and start-up fails.
            if (string.IsNullOrWhiteSpace(key_field_in_net2))
            {
                throw new Exception(Text.StringTable.GetString87());
            }

            s_log.Info(Text.StringTable.GetString88());
            m_issues = new SyncIssues();

            // The job is built with the marker field, the Net2 key field found above and the
            // configured card type.
            m_sync_job = new AfasSyncJob(
                m_net2XS,
                m_settings.GetNet2MarkerField(),
                key_field_in_net2,
                (CardType)m_settings.GetCardType());
            
            m_afas_client = new AfasUserClient(
                m_settings.GetEnvironmentId(),
                m_settings.GetConnectorIds(),
                m_settings.GetApplicationToken(),
                m_settings.GetCustomEndpoint());

            m_mapper = new AfasUserMapper(
                map,
                m_settings.GetAfasKeyProperty(),
                m_settings.GetNet2MarkerField(),
                m_card_type,
                m_settings.GetAccessLevelId(),
                m_settings.GetDepartmentId(),
                m_settings.GetAlarmUser(),
                m_settings.GetAntiPassbackUser());

            // Seconds to milliseconds; the default of 60 becomes 60000.
            m_interval_ms = m_settings.GetSyncIntervalSec() * 1000;
            // Schedules the first pass only; after that, each pass schedules its successor itself.
            run();
        }

        /// <summary>
        /// Sets m_stopping first, so run() stops scheduling and a running pass returns at its next
        /// check. It then shuts down the scheduler and polls once a second until m_syncing clears.
        /// Exceptions are logged, not rethrown.
        /// </summary>
        protected override void CustomStop()
        {
            s_log.Debug(Text.StringTable.GetString89());
            m_stopping = true;   // Break out of loop
            try
            {
                if (m_scheduler != null)
                {
                    m_scheduler.Shutdown(); // Shut down the scheduler
                }
                // m_syncing stays set until the pass's finally block ends, so this loop can wait
                // as long as the current fetch or Net2 write takes.
                while (m_syncing)
                {
                    Thread.Sleep(1000);
                    s_log.Debug(Text.StringTable.GetString90());
                }
            }
            catch (Exception ex)
            {
                s_log.Error(Text.StringTable.GetString91() + ex.Message);
            }
        }
        #endregion Base members

        /// <summary>
        /// Called from CustomStart and from every pass's finally block, which chains the passes. It
        /// does nothing once m_stopping is set.
        /// </summary>
        private void run()
        {
            if (!m_stopping)
            {
                m_scheduler.Schedule(
                    m_interval_ms,
                    run_sync,
                    null);
            }
        }

        /// <summary>
        /// One synchronisation pass. m_syncing stays set for the whole pass, and m_stopping is
        /// checked between the steps. Any exception goes to report_exception. The finally block
        /// lists tracked failures, closes the tracker pass, calls run() and only then clears
        /// m_syncing.
        /// </summary>
        private void run_sync(object _)
        {
            m_syncing = true;
            s_log.Debug(Text.StringTable.GetString92());
            try
            {
                // Returning here still runs the finally block and its call to run(), which
                // schedules nothing while stopping.
                if (m_stopping)
                {
                    return;
                }
                // When F() returns false, the pass is skipped with a warning before
                // m_issues.Start, and it is tried again at the next interval.
                if (!m_net2XS.F())
                {
                    s_log.Warn(Text.StringTable.GetString93());
                    return;
                }
                // Early returns after this point skip m_issues.Stop and the issue alert for this
                // pass.
                m_issues.Start();

                if (m_stopping)
                {
                    return;
                }
                // Gives -1 when moving invalidated users is off. reconcile_users reads any
                // negative id as "no invalidation department".
                int check_last_department_id = reconcile_department();
                // Net2's allow-duplicate-PINs setting.
                bool allow_duplicate_pins = m_sync_job.AllowsDuplicatePins();
                if (m_stopping)
                {
                    return;
                }
                // The department map leaves out the invalidation department, so no AFAS value
                // assigns a user to it.
                Dictionary<string, int> net2_department_names_to_ids = m_sync_job.LoadDepartmentIdsExcept(
                    check_last_department_id);
                // Names to ids for the access levels and departments that the mapper resolves AFAS
                // values against.
                Dictionary<string, int> net2_access_level_names_to_ids = m_sync_job.LoadAccessLevelIds();
                int max_pin_length = m_net2XS.ag();

                if (m_stopping)
                {
                    return;
                }
                // Debug flag 1 is passed to Fetch. Flags 2 and 4 below list the mapped AFAS users
                // and the loaded Net2 users.
                var parse_result = m_afas_client.Fetch(
                    m_settings.IsDebugFlagSet(1));
                s_log.DebugFormat(Text.StringTable.GetString94(),
                    parse_result.Users.Count);
                if (m_stopping)
                {
                    return;
                }
                // An empty AFAS result ends the pass through the catch block. Otherwise every Net2
                // user would count as missing from AFAS in reconcile_users and be invalidated or
                // sent to VerifyUsers.
                if (parse_result.Users.Count == 0)
                {
                    throw new Exception(Text.StringTable.GetString95());
                }
                // Mapping problems are recorded in m_issues. The result is matched against
                // LoadUsers' dictionary by key in reconcile_users.
                var afas_users = m_mapper.MapUsers(parse_result,
                    net2_access_level_names_to_ids,
                    net2_department_names_to_ids,
                    max_pin_length,
                    allow_duplicate_pins,
                    m_settings.GetExpectMifareCards(),
                    m_settings.GetByteswapMifareCards(),
                    m_issues);
                
                if (m_settings.IsDebugFlagSet(2))
                {
                    s_log.Debug(Text.StringTable.GetString96());
                    foreach (var afas_user in afas_users.Values)
                    {
                        s_log.DebugFormat(Text.StringTable.GetString97(),
                            afas_user.GetKeyedUserName(false));
                    }
                }
                if (m_stopping)
                {
                    return;
                }

                var net2_users = m_sync_job.LoadUsers();
                s_log.DebugFormat(Text.StringTable.GetString98(), net2_users.Count);

                if (m_settings.IsDebugFlagSet(4))
                {
                    s_log.Debug(Text.StringTable.GetString99());
                    foreach (var net2_user in net2_users.Values)
                    {
                        s_log.DebugFormat(Text.StringTable.GetString97(),
                            net2_user.GetKeyedUserName(false));
                    }
                }

                if (m_stopping)
                {
                    return;
                }
                
                // reconcile_users may add entries to afas_users for Net2 users absent from AFAS,
                // and it changes mapped records in place.
                reconcile_users(afas_users, net2_users,
                    check_last_department_id, m_issues);
                if (m_stopping)
                {
                    return;
                }

                // All current issues are logged as warnings. An alert is sent only when NewCount
                // is above zero, and it lists the new issues and the total count.
                m_issues.Stop();
                if (m_issues.Count > 0)
                {
                    s_log.Warn(Text.StringTable.GetString100());
                    foreach (var issue in m_issues.Issues)
                    {
                        s_log.WarnFormat(Text.StringTable.GetString101(), issue);
                    }
                }
                if (m_issues.NewCount > 0)
                {
                    AlertSender.Send(Text.StringTable.GetString102(),
                        new AlertBuilder().AddLines(
                            m_issues.NewIssues,
                            string.Format(Text.StringTable.GetString103(),
                                m_issues.Count)));
                }

                return;
            }
            catch (Exception ex)
            {
                // Covers the empty-AFAS case and any failure from fetch, mapping or Net2 calls.
                report_exception(ex, Text.StringTable.GetString104());
                return;
            }
            finally
            {
                if (s_log.IsDebugEnabled)
                {
                    foreach (var message in m_issue_tracker.GetFailures())
                    {
                        s_log.DebugFormat(Text.StringTable.GetString105(), message);
                    }
                }
                // Runs on every path, including early returns and exceptions.
                m_issue_tracker.EndPass();
                // The next pass is scheduled here on every path; run() skips it once m_stopping is
                // set.
                run();
                s_log.Debug(Text.StringTable.GetString106());
                m_syncing = false;
            }
        }

        /// <summary>
        /// Always logs the message. When the tracker's Record returns false for this message and
        /// context, it also logs the full exception and sends an alert with the message.
        /// </summary>
        private void report_exception(Exception ex, string context)
        {
            string what = ex.Message;
            s_log.Error(what);
            if (!m_issue_tracker.Record(what, context))
            {
                s_log.Error(ex);
                AlertSender.Send(
                    Text.StringTable.GetString107(),
                    new AlertBuilder().AddLine(what));
            }
        }

        /// <summary>
        /// Returns -1 when MoveToInvalidateUsers is off. Otherwise it takes the id from
        /// m_net2XS.E(dept_code). A negative id, or an exception from E, leads to d(dept_code) and
        /// a second call to E. A false from d throws with the department name and the text from
        /// m(), and run_sync reports that exception.
        /// </summary>
        private int reconcile_department()
        {
            int dept_id = -1;
            if (m_settings.GetMoveToInvalidateUsers())
            {
                string dept_code = m_settings.GetInvalidatedUsersDepartment();
                try
                {
                    // An exception here leaves dept_id at -1, which sends control into the create
                    // branch below.
                    dept_id = m_net2XS.E(dept_code);
                }
                catch (Exception)
                {
                    // Normal; see below.
                }
                if (dept_id < 0)
                {
                    // Create this department in Net2.
                    if (!m_net2XS.d(dept_code))
                    {
                        string error = m_net2XS.m();
                        throw new Exception(Text.StringTable.GetString108() +
                            dept_code + Text.StringTable.GetString109() + error);
                    }
                    s_log.DebugFormat(
                        Text.StringTable.GetString110(), dept_code);
                    // An exception from this second call is not caught here and ends the pass.
                    dept_id = m_net2XS.E(dept_code);
                }
            }
            return dept_id;
        }

        /// <summary>
        /// First, Net2 keys missing from AFAS either become forced-invalidation clones in
        /// afas_users, when an invalidation department exists, or go to the verify list. Then each
        /// AFAS key is sorted into create, update or verify according to existence in Net2, expiry,
        /// forced invalidation and the settings. Last, the job runs verify, create and apply in
        /// that order, with a stop check before each.
        /// </summary>
        private void reconcile_users(Dictionary<string, MyNet2UserInfo> afas_users,
            Dictionary<string, MyNet2UserInfo> net2_users,
            int check_last_department_id,
            SyncIssues issues)
        {
            // When on, a past expiry date in AFAS invalidates the user. Forced invalidations
            // ignore this setting.
            bool profit_is_leading = m_settings.GetInvalidateUsersWhenExpired();
            DateTime now = DateTime.Now;
            // False when reconcile_department returned -1, which includes the case where moving
            // invalidated users is off.
            bool allow_invalidation = check_last_department_id >= 0;


            var users_to_be_created = new List<string>();
            var users_to_be_updated = new Dictionary<string, MyNet2UserInfo.CompareResultType>();
            var users_to_be_deleted_or_logically_invalidated = new List<string>();
            foreach (var key in net2_users.Keys)
            {
                if (!afas_users.ContainsKey(key))
                {
                    if (allow_invalidation)
                    {
                        // This user is no longer in AFAS and should be invalidated.
                        var to_be_invalidated = MyNet2UserInfo.Clone(net2_users[key]);
                        // This flag makes the second loop invalidate the clone even when its
                        // expiry date lies ahead. It also stops reconcile_users_preliminary from
                        // keeping the clone's old department.
                        to_be_invalidated.IsInvalidationForced = true;
                        afas_users.Add(key, to_be_invalidated);
                    }
                    else
                    {
                        // Without an invalidation department, Net2 users missing from AFAS go to
                        // VerifyUsers instead.
                        users_to_be_deleted_or_logically_invalidated.Add(key);
                    }
                }
            }
            foreach (var key in afas_users.Keys)
            {
                // Blank keys are skipped with a warning and are never created or updated.
                if (string.IsNullOrWhiteSpace(key))
                {
                    s_log.Warn(Text.StringTable.GetString111());
                    continue;
                }
                var afas_user = afas_users[key];
                // Obsolete means an expiry date is set and already past. An expiry of yesterday
                // against today's now gives true; NEVER_EXPIRES_DATE gives false.
                bool is_user_obsolete = afas_user.ExpiryDate !=
                    Net2UserInfo.NEVER_EXPIRES_DATE &&
                    afas_user.ExpiryDate < now;
                if (net2_users.ContainsKey(key))
                {
                    var net2_user = net2_users[key];
                    // Net2 values for fields not mapped from AFAS are copied in before Compare, so
                    // those fields never show up as differences.
                    reconcile_users_preliminary(afas_user, net2_user, check_last_department_id);
                    if (is_user_obsolete || afas_user.IsInvalidationForced)
                    {
                        if (profit_is_leading ||
                            afas_user.IsInvalidationForced)
                        {
                            if (allow_invalidation)
                            {
                                // The record is invalidated in memory first, and only a result
                                // that differs from Net2 under Compare is queued for update.
                                invalidate_user(afas_user, check_last_department_id);
                                var comparison_result = MyNet2UserInfo.Compare(afas_user, net2_user);
                                if (comparison_result != MyNet2UserInfo.CompareResultType.EQUAL)
                                {
                                    users_to_be_updated.Add(key, comparison_result);
                                }
                            }
                            else
                            {
                                // Users should be logically invalidated (i.e. moved to the last department),
                                // but this is not possible because the last department does not
                                // exist.
                                users_to_be_deleted_or_logically_invalidated.Add(key);
                                continue;
                            }
                        }
                        else
                        {
                            // Expired, but AFAS is not leading: the user is compared and updated
                            // like an active one, with no invalidation.
                            var comparison_result = MyNet2UserInfo.Compare(afas_user, net2_user);
                            if (comparison_result != MyNet2UserInfo.CompareResultType.EQUAL)
                            {
                                users_to_be_updated.Add(key, comparison_result);
                            }
                        }
                    }
                    else
                    {
                        var comparison_result = MyNet2UserInfo.Compare(afas_user, net2_user);
                        if (comparison_result != MyNet2UserInfo.CompareResultType.EQUAL)
                        {
                            users_to_be_updated.Add(key, comparison_result);
                            continue;
                        }
                    }
                }
                else
                {
                    // An expired user new to Net2 is created already invalidated when AFAS is
                    // leading and an invalidation department exists. It is skipped when AFAS is
                    // leading but no such department exists. It is created unchanged when AFAS is
                    // not leading.
                    if (is_user_obsolete)
                    {
                        if (profit_is_leading)
                        {
                            if (allow_invalidation)
                            {
                                invalidate_user(afas_user, check_last_department_id);
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    users_to_be_created.Add(key);
                }
            }
            // Stopping here skips every Net2 write for this pass.
            if (m_stopping)
            {
                return;
            }
            s_log.DebugFormat(
                Text.StringTable.GetString112(),
                users_to_be_created.Count,
                users_to_be_updated.Count,
                users_to_be_deleted_or_logically_invalidated.Count);

            // All three job calls record their problems in the same issues object that run_sync
            // reports.
            m_sync_job.VerifyUsers(
                users_to_be_deleted_or_logically_invalidated,
                net2_users, issues);
            if (m_stopping)
            {
                return;
            }
            m_sync_job.CreateUsers(
                users_to_be_created,
                afas_users, issues);

            if (m_stopping)
            {
                return;
            }
            m_sync_job.ApplyComparison(
                users_to_be_updated,
                afas_users, issues);
        }

        /// <summary>
        /// Changes only the in-memory record; nothing is written to Net2 here. Access level becomes
        /// 0, the PIN is reset and all tokens are dropped. The department moves only for a
        /// non-negative id, and both callers check allow_invalidation first.
        /// </summary>
        private void invalidate_user(MyNet2UserInfo afas_user,
            int check_last_department_id)
        {
            afas_user.AccessLevelId = 0;
            afas_user.PinCode = Text.StringTable.GetString6();
            afas_user.Tokens.Clear();
            if (check_last_department_id >= 0)
            {
                afas_user.DepartmentId = check_last_department_id;
            }
        }

        /// <summary>
        /// Merges Net2 data into the mapped AFAS record. User id and extension are always copied;
        /// standard and custom fields are copied when the mapper has no value for them, and tokens
        /// selectively. Department, access level, alarm and anti-passback are copied when their
        /// "once" setting is on and the field is unmapped. With "once" on, existing users keep
        /// their Net2 values, so the AFAS value applies only when a user is created.
        /// </summary>
        private void reconcile_users_preliminary(MyNet2UserInfo afas_user,
            MyNet2UserInfo net2_user,
            int check_last_department_id)
        {
            // Always transfer the user ID and extension number from Net2.
            afas_user.UserId = net2_user.UserId;
            afas_user.Extension = net2_user.Extension;

            // The other fields are transferred selectively.

            if (!m_mapper.HasMappedValue(Text.StringTable.GetString113()))
            {
                afas_user.PinCode = net2_user.PinCode;
            }
            if (!m_mapper.HasMappedValue(Text.StringTable.GetString30()))
            {
                afas_user.FirstName = net2_user.FirstName;
            }
            if (!m_mapper.HasMappedValue(Text.StringTable.GetString39()))
            {
                afas_user.MiddleName = net2_user.MiddleName;
            }
            if (!m_mapper.HasMappedValue(Text.StringTable.GetString46()))
            {
                afas_user.Surname = net2_user.Surname;
            }
            if (!m_mapper.HasMappedValue(Text.StringTable.GetString31()))
            {
                afas_user.Telephone = net2_user.Telephone;
            }
            if (!m_mapper.HasMappedValue(Text.StringTable.GetString47()))
            {
                afas_user.Fax = net2_user.Fax;
            }

            // Names start at index 1 while the value arrays start at 0, so name i pairs with value
            // i - 1. For example, name 1 goes with value 0, and name 0 is never visited.
            var custom_field_names = SettingsCatalog.GetCustomFieldNames();
            var afas_custom_fields = afas_user.GetCustomFieldValues();
            var net2_custom_fields = net2_user.GetCustomFieldValues();
            for (int i = 1; i < custom_field_names.Length; ++i)
            {
                if (!m_mapper.HasMappedValue(custom_field_names[i]))
                {
                    afas_custom_fields[i - 1] = net2_custom_fields[i - 1];
                }
            }
            afas_user.SetCustomFieldValues(afas_custom_fields);

            // Net2 tokens whose value already appears in the AFAS record are never added twice,
            // whatever their type.
            var afas_user_card_types = get_token_values(afas_user.Tokens);

            // Net2 tokens missing from the HR record are kept, so cards assigned in Net2 are not
            // removed. For the configured card type and for license plates, this happens only
            // when that type is not mapped from HR. All other token types are always kept.
            foreach (var token in net2_user.Tokens)
            {
                if (token.TokenType == m_card_type)
                {
                    if (!m_mapper.HasMappedValue(Text.StringTable.GetString114()))
                    {
                        if (!afas_user_card_types.Contains(token.Token))
                        {
                            afas_user.Tokens.Add(token.Clone());
                        }
                    }
                }
                else if (token.TokenType == CardType.PLATE)
                {
                    if (!m_mapper.HasMappedValue(Text.StringTable.GetString115()))
                    {
                        if (!afas_user_card_types.Contains(token.Token))
                        {
                            afas_user.Tokens.Add(token.Clone());
                        }
                    }
                }
                else
                {
                    if (!afas_user_card_types.Contains(token.Token))
                    {
                        afas_user.Tokens.Add(token.Clone());
                    }
                }
            }
            // With "once" on, the Net2 department is kept, except for forced invalidations and for
            // users now in the invalidation department. Those take the mapped department, so a
            // user moved there earlier and active again in AFAS returns to a regular department.
            if (m_settings.GetDepartmentIdOnce())
            {
                if (!m_mapper.HasMappedValue(Text.StringTable.GetString116()))
                {
                    if (!afas_user.IsInvalidationForced &&
                        net2_user.DepartmentId != check_last_department_id)
                    {
                        afas_user.DepartmentId = net2_user.DepartmentId;
                    }
                }
            }
            if (m_settings.GetAccessLevelIdOnce())
            {
                if (!m_mapper.HasMappedValue(Text.StringTable.GetString117()))
                {
                    afas_user.AccessLevelId = net2_user.AccessLevelId;
                }
            }
            if (m_settings.GetAlarmUserOnce())
            {
                if (!m_mapper.HasMappedValue(Text.StringTable.GetString118()))
                {
                    afas_user.AlarmUser = net2_user.AlarmUser;
                }
            }
            if (m_settings.GetAntiPassbackUserOnce())
            {
                if (!m_mapper.HasMappedValue(Text.StringTable.GetString119()))
                {
                    afas_user.AntiPassbackUser = net2_user.AntiPassbackUser;
                }
            }
        }

        /// <summary>
        /// Returns the distinct token strings. A null or empty list gives an empty set, so callers
        /// need no null check.
        /// </summary>
        private HashSet<string> get_token_values(List<TokenInfo> tokens)
        {
            var values = new HashSet<string>();
            if (tokens != null && tokens.Count > 0)
            {
                foreach (var token in tokens)
                {
                    values.Add(token.Token);
                }
            }
            return values;
        }
    }
}
