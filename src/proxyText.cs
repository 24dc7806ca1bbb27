/*
 * Declares one enumeration of text identifiers, grouped by #region into areas such as login,
 * loading, menus, settings screens, messages, reporting and a late block of additions. No member
 * has an explicit value, so each one's underlying int is its zero-based position in the list,
 * counted straight through every region. A text's number therefore depends on where its member
 * sits, while its name does not. Regions, blank lines and the short comments between members only
 * organise the source; they change neither names nor values.
 */
namespace SecurityProxyGUI
{
  #region texts for multilangual support

  /// <summary>
  /// used to identify the text which will be changed during multilangual support gets activated
  /// </summary>
  public enum proxyText
  {
    #region general

    /// <summary>
    /// OK is the first member, so it has the value 0 and is also what default(proxyText) and any
    /// uninitialised field of this type read as; each later member is one more than the one before,
    /// e.g. Cancel = 1, Delete = 6, Rename = 11.
    /// </summary>
    OK,
    Cancel,
    Edit,
    Save,
    Add,
    Change,
    Delete,
    Close,
    Apply,
    Reset,
    Open,
    Rename,
    /// <summary>
    /// Counting on from OK = 0 gives isdemoversion = 12, enable = 13 and disable = 14; the wording
    /// of a name plays no part in its value.
    /// </summary>
    isdemoversion,
    enable,
    disable,
    priority,
    prioup,
    priodown,

    /// <summary>
    /// The blank line above only groups members visually; listen_on_address follows priodown
    /// directly, so their values are 17 and 18.
    /// </summary>
    listen_on_address,
    listen_on_port,
    /// <summary>
    /// Adresse and Port are separate identifiers from listen_on_address and listen_on_port and from
    /// similar names further down such as ws_np_port; names are case-sensitive and each has its own
    /// value, here 20 and 21.
    /// </summary>
    Adresse,
    Port,
    server,
    MB,

    defaultlistenon,
    activ,

    /// <summary>
    /// ReadonlyUser, username and password take 26, 27 and 28; password is the last value of the
    /// general region.
    /// </summary>
    ReadonlyUser,
    username,
    password,

    #endregion general

    #region Login

    /// <summary>
    /// A region boundary does not restart numbering: LoginServer follows password (28) and so is
    /// 29, and login_connto ends this group at 32.
    /// </summary>
    LoginServer,
    LoginDemo,
    login,
    login_connto,

    #endregion Login

    #region load

    /// <summary>
    /// The loading-status members run on from login_connto, giving load_conok = 33 through
    /// load_reloadserver = 50 for these eighteen entries.
    /// </summary>
    load_conok,
    load_confail,
    load_authok,
    load_authfail,
    load_readdefaultconf,
    load_readinfostore,
    load_readconfig,
    load_readpagesok,
    load_readpagesfail,
    load_liccheckok,
    load_liccheckfail,
    load_readfilterok,
    load_readfilterfailed,
    load_finish,
    load_reconntoserver,
    load_wait15,
    load_reloadconf,
    load_reloadserver,

    #endregion load

    #region Mainmenu

    /// <summary>
    /// menueconnto follows load_reloadserver and is 51, and the Menu_F_ entries after it take 52 to
    /// 60.
    /// </summary>
    menueconnto,
    Menu_F_Save,
    Menu_F_DiscardChanges,
    Menu_F_Export,
    Menu_F_Import,
    Menu_F_RestoreConf,
    Menu_F_Restart,
    Menu_F_Logout,
    Menu_F_SaveExit,
    Menu_F_Exit,

    Menu_HS_Lang, // Menu_HelpSupport_Language
    Menu_HS_Lic,
    Menu_HS_Manual,
    Menu_HS_Contact,
    Menu_HS_SZip,
    Menu_HS_About,
    Menu_HS_Agb,

    /// <summary>
    /// The thirteen Menu_C_ members here take the contiguous values 68 (Menu_C_ServerInfo) to 80
    /// (Menu_C_Reporting); Menu_CV_Logfiles then continues at 81.
    /// </summary>
    Menu_C_ServerInfo, // Menu_Configuration_
    Menu_C_Globals,
    Menu_C_Alert,
    Menu_C_Autoup,
    Menu_C_Logging,
    Menu_C_UserManagement,
    Menu_C_Users,
    Menu_C_Remotemanager,
    Menu_C_Websettings,
    Menu_C_Mailsettings,
    Menu_C_Network,
    Menu_C_Cluster,
    Menu_C_Reporting,

    Menu_CV_Logfiles, // Menu_Configuration_View_
    Menu_CV_Global,
    Menu_CV_Proxy,
    Menu_CV_SMTP,
    Menu_CV_Update,
    Menu_CV_Debug,
    Menu_CV_Configfile,
    Menu_CV_Viruslist,
    Menu_CV_Alert,

    #endregion Mainmenu

    #region Globalsettings

    // general
    g_tmppath,

    /// <summary>
    /// g_mailserver comes right after g_tmppath, which is 90 because the Menu_CV_ block ends at 89
    /// with Menu_CV_Alert.
    /// </summary>
    g_mailserver,
    g_postmaster,
    g_rmcon,

    g_ldap,
    g_ldappath,
    g_ldapauth,
    g_ldapdefaultpath,
    g_check,

    g_authmode,
    g_auth_internal,
    g_auth_ldap,
    g_qpath,

    #endregion Globalsettings

    #region Alert

    // alertmanagement
    a_name,

    /// <summary>
    /// Members whose first line sits under a short heading comment are still numbered in sequence;
    /// the heading is not a separator and a_messagetype is simply one past a_name.
    /// </summary>
    a_messagetype,
    a_logfile,
    a_email,
    a_eventtypes,
    a_t_virus,
    a_t_error,
    a_t_lowdiscspace,
    a_t_dbupdate,
    a_t_licexpire,

    a_del,
    a_new,
    a_tv_fix,
    a_tv_custom,

    #endregion Alert

    #region Autoupdate

    // Autoupdating
    up_enable,

    up_runupdate,
    up_lastcheck,
    up_lastupdate,
    up_started,
    up_notstarted,

    #endregion Autoupdate

    #region Logging

    // Logging
    l_type,

    l_path,
    l_maxsize,
    l_maxdirsize,
    l_dbg_enable,

    l_splitday,

    #endregion Logging

    #region Usermanagement

    // Usermanagement
    u_name,

    /// <summary>
    /// u_enableip and u_allowedip follow u_name with no gap; inserting a member between them would
    /// raise the value of u_allowedip and of every member after it by one.
    /// </summary>
    u_enableip,
    u_allowedip,

    u_rights,
    u_rights_read,
    u_rights_write,

    u_deluser,
    u_newuser,
    u_tv_fix,
    u_tv_custom,
    u_tv_globalsettings,

    u_noUsers,
    u_confirm,
    u_changepwtext,

    #endregion Usermanagement

    #region Websettings

    // headers
    ws_tv_ftp,

    ws_tv_http,
    ws_tv_nextproxy,
    ws_tv_scansettings,
    ws_tv_lists,
    ws_tv_permissions,
    ws_tv_accesslist,
    ws_tv_browser,
    ws_tv_url,
    ws_tv_file,
    ws_tv_contenttype,
    // connsettings

    ws_connsettings,
    /// <summary>
    /// The ws_http_ members come right after ws_connsettings; every settings screen below keeps to
    /// this single running sequence rather than a range of its own.
    /// </summary>
    ws_http_status,
    ws_http_default,
    ws_http_custom,
    ws_http_ftplogin,
    ws_http_ftppass,
    ws_http_ftpcbpass,
    ws_http_rm,
    // nextproxy
    ws_np_exeptDomain,

    ws_np_info,
    ws_np_type,
    ws_np_address,
    ws_np_port,
    ws_np_HTTP,
    ws_np_FTP,
    ws_np_HTTPS,
    ws_np_auth,
    ws_np_exception,

    ws_np_httptakeover,

    // lists
    ws_text_lists,

    ws_text_permissions,
    ws_text_browser,
    ws_text_url,
    ws_text_file,
    ws_text_contenttype,
    ws_l_name,
    ws_l_type,
    ws_l_extends,
    ws_l_listitem,
    ws_l_permissionset,
    ws_l_addnewlist,
    ws_l_addnewlistitem,
    ws_l_addnewpermission,
    ws_l_filename,
    ws_lp_disselect,

    // permissions
    ws_p_pmset,
    /// <summary>
    /// ws_p_changepassword follows ws_p_pmset; the later ws_p_transferlimit and ws_p_browser belong
    /// to the same name group but are declared far below, so their values sit well away from this
    /// run.
    /// </summary>
    ws_p_changepassword,
    ws_p_setpassword,
    ws_p_encryptedv,
    ws_p_executablev,
    ws_p_onlyrelevant,
    ws_p_allow,
    ws_p_deny,
    ws_p_enable,
    ws_p_disable,
    ws_p_inherit,
    ws_p_all,
    ws_p_url,
    ws_p_file,
    ws_p_contenttype,
    ws_p_urlfiltercat,
    ws_p_geturlfiltercats,
    ws_p_desc,
    ws_p_name,
    ws_p_summonequal,
    ws_p_getcountrycodes,
    ws_p_getcontinentcodes,
    ws_p_countrycodes,
    ws_p_continentcodes,

    // permissiontime
    ws_ptc_weekdays,

    ws_ptc_timerange,
    ws_ptc_conditions,
    ws_ptc_timecontrol,
    ws_ptc_browserlist,
    ws_ptc_daily,

    // permissionnetworks
    ws_pnw_allowdeny,

    ws_pnw_type,
    // networks
    ws_nw_deny,

    ws_nw_allow,
    ws_nw_action,
    ws_nw_actionauth,
    ws_nw_actionisa,
    ws_nw_if_ipadd,
    ws_nw_if_ipgroup,

    ws_nw_s_noauth,
    ws_nw_s_internalauth,
    ws_nw_s_isapolicyrule,
    ws_nw_s_ldapauth,

    ws_nw_name,
    ws_nw_permmask,
    ws_nw_auth,
    ws_nw_ipsubnet,
    ws_nw_noISAtoday,
    ws_nw_branding,
    ws_nw_s_lockpage,
    ws_nw_router,

    // webmaintenancesettings
    wsms_type,

    wsms_scansetting,

    // helper
    d_getlistname,

    d_getlistname_text,

    #endregion Websettings

    #region smtpsettings

    // headers
    ms_tv_scansetting,

    ms_tv_general,
    ms_tv_attachment,
    ms_tv_filename,
    ms_tv_spam,
    ms_tv_spamrules,
    ms_tv_smtp,
    ms_tv_greylist,
    ms_tv_routs,
    ms_tv_tsmtp,
    ms_tv_pop3,
    ms_tv_imap4,
    ms_tv_nntp,
    // smtpsettings

    ms_s_newscansetting,
    /// <summary>
    /// A member's name is what Enum.ToString returns and what Enum.Parse accepts, while its value
    /// comes only from its position; renaming changes the first without touching the second.
    /// </summary>
    ms_ass_desc,
    ms_ass_prots,

    ms_s_g_virusscan,
    ms_s_g_quarantine,
    ms_s_g_cbquarantine,
    ms_s_g_scanarchiv,
    ms_s_g_cbscanarchiv,
    ms_s_g_file,
    ms_s_g_recursion,
    ms_s_g_encrypted,
    ms_s_g_senderwarning,
    ms_s_g_insertwarning,
    ms_s_g_delete,
    ms_s_g_drop_m,
    ms_s_g_drop_a,
    ms_s_g_mzfilebad,

    ms_s_af_removeexeid,
    ms_s_af_inserttexe,
    ms_s_af_save,
    ms_s_af_enable,

    ms_s_fnf_priority,
    ms_s_fnf_wl,
    ms_s_fnf_bl,
    ms_s_fnf_new,

    ms_s_spam_spamsettings,
    ms_s_spam_pspam,
    ms_s_spam_pspam_redirect,
    ms_s_spam_pspam_mark,
    ms_s_spam_pspam_address,
    ms_s_spam_pspam_subject,

    ms_s_spam_spam,
    ms_s_spam_spam_block,
    ms_s_spam_spam_redirect,
    ms_s_spam_spam_mark,
    ms_s_spam_spam_address,
    ms_s_spam_spam_quarantine,
    /// <summary>
    /// ms_s_spam_spam_subjec is a separate identifier from ms_s_spam_pspam_subject above; the
    /// compiler treats each spelling as its own member.
    /// </summary>
    ms_s_spam_spam_subjec,

    ms_s_spam_header,
    ms_s_spam_smtpsupponly,

    ms_s_sr_area,
    ms_s_sr_context,
    ms_s_sr_types,

    // smtpgeneral
    ms_smtp_maxaccconn,

    ms_smtp_maxentries,
    ms_smtp_maxoutconn,
    ms_smtp_retry,
    ms_smtp_queu,
    ms_smtp_quar,

    // smtprouts
    ms_smtpr_cipmatchmask,

    ms_smtpr_domainmail,
    ms_smtpr_ldap,
    ms_smtpr_file,
    ms_smtpr_dirTypeDefault,
    ms_smtpr_tostatichost,
    ms_smtpr_usingmx,
    ms_smtpr_direction,
    ms_smtpr_greylist,
    ms_smtpr_spf,
    ms_smtpr_type,
    ms_smtpr_name,
    ms_smtpr_scansetting,
    ms_smtpr_permmask,
    ms_smtpr_forward,

    // smtpgrey
    ms_smtpg_domain,

    ms_smtpg_info,
    ms_smtpg_min,
    ms_smtpg_max,
    ms_smtpg_s,

    // postfixsettings
    ms_ps_settings,

    ms_ps_serveraddress,
    ms_ps_serverport,
    ms_ps_scansetting,
    ms_ps_useServer,
    ms_ps_listenon,
    ms_ps_server,

    // TSMTP
    ms_ps_tsmtpinfo,

    #endregion smtpsettings

    #region Network

    // networkgroups
    yn_name,

    /// <summary>
    /// The Network region begins right after ms_ps_tsmtpinfo, and yn_hostname is one past yn_name.
    /// </summary>
    yn_hostname,
    yn_newgroup,
    yn_deletegroup,
    yn_ipadd,
    yn_hostnameresolve,
    yn_tv_custom,

    #endregion Network

    #region Cluster

    // cluster
    c_Info,

    c_unr_hosts,
    c_members,
    c_activate,
    c_deactivate,
    c_ip,

    #endregion Cluster

    #region Showlogfile

    // logfile
    lf_global,

    lf_web,
    lf_mail,
    lf_debug,
    lf_save,
    lf_reload,
    lf_search,
    lf_searchNext,
    lf_searchPrev,
    lf_searchHighlight,
    lf_alert,

    #endregion Showlogfile

    #region viruslist

    //viruslist
    vl_date,

    vl_server,
    vl_source,
    vl_destination,
    vl_virusname,
    vl_location,
    vl_mailfrom,
    vl_mailto,
    vl_subject,
    vl_quarantine,
    vl_sigid,
    vl_context_lexikon,
    vl_context_details,
    vl_user,

    #endregion viruslist

    #region viruslistinfo

    /// <summary>
    /// vi_Clipboard and vi_Info sit in a region of their own yet continue straight on from vl_user;
    /// vl_refresh, placed here, does not follow the other vl_ members in value.
    /// </summary>
    vi_Clipboard,
    vi_Info,
    vl_refresh,

    #endregion viruslistinfo

    #region Autoscale

    // Autoscale
    am_title,

    am_web,
    am_mail,
    am_AutoScale,
    am_noProxyConn,
    am_smtpsend,
    am_smtprec,

    #endregion Autoscale

    #region Active Connections Monitor

    //Active Connections Monitor
    acmon_close,

    acmon_show,

    #endregion Active Connections Monitor

    #region Serverinformation

    // contactinfo
    ct_Number,

    /// <summary>
    /// The blank lines between the ct_ members do not skip values; ct_Vers, ct_Scannervers, ct_VDB
    /// and the rest are consecutive.
    /// </summary>
    ct_Vers,

    ct_Scannervers,

    ct_VDB,

    ct_Update,

    ct_Windowsvers,

    ct_tel,

    // serverinformationsscreen
    si_version,

    si_os,
    si_lastserverstart,
    si_t3version,
    si_lastupdate,
    si_lastaction,
    si_host,
    si_clustered,
    si_notclustered,
    si_cluster,
    si_vdb,
    si_as,
    si_sdb,
    si_udb,
    si_licinfo,
    si_licexpire,

    #endregion Serverinformation

    #region About

    // about
    about_titel,

    about_version,

    #endregion About

    #region Language

    // languageselect
    lang_windowTitle,

    lang_selectLanguage,
    lang_info,

    #endregion Language

    #region Manual

    // manual
    man_manual,

    man_manualNotOpened,
    man_noManual,

    #endregion Manual

    #region Licensemanagement

    // licensemanagment
    lic_Description,

    lic_Owner,
    lic_ExpireDate,
    lic_Serial,
    lic_Valid,

    lic_LicValid,
    lic_LicExpired,

    lic_Add,
    lic_Delete,
    lic_Clear,

    lic_Lizenz,
    lic_UserCount,
    lic_Features,

    #endregion Licensemanagement

    #region AGB

    // agb
    agb_NoAgbs,

    agb_m_Read_fail,

    #endregion AGB

    #region Zip

    // create zip
    zip_info,

    zip_weblog,
    zip_maillog,
    zip_updatelog,

    #endregion Zip

    #region Parameter_loading

    // load
    load_verscheckok,

    load_verscheckfail,
    load_updatevers,
    load_DownloadVers,
    load_updateversok,
    load_updateversfail,
    load_updateversnrweravailable,
    saverestart,

    #endregion Parameter_loading

    #region messages

    #region error

    /// <summary>
    /// The error region is nested inside messages; nesting, like every #region, only folds source
    /// in an editor and has no effect on the enum.
    /// </summary>
    m_err_wrongconfiginput,
    m_err_novalidinput,
    m_err_notenougharguments,
    m_err_noitem,
    m_err_notext,
    m_err_nonum,
    m_err_noenum,
    m_err_noip,
    m_err_nosubnet,
    m_err_noport,
    m_err_nomail,
    m_err_nodomain,
    m_err_nodomainmail,
    m_err_notype,
    m_err_nourl,
    m_err_novalidsubnetwithip,
    m_err_tomanyitems,
    m_err_tobig,
    m_err_valuenothigher,
    m_err_valuepossible,
    m_err_ffmaxitems,
    m_err_tobignumber,
    m_err_nohost,
    m_err_nomatchingscansetting,
    m_err_nomatchingnetworkgroup,
    m_err_nomatchingbrowserlist,
    m_err_nomatchingpermissionset,
    m_err_nomatchingUrlFilterCategory,
    m_err_nomatchingCountrieCode,
    m_err_nomatchingContinentCode,
    m_err_nocontenttypepattern,
    m_err_nocontenttypeitem,
    m_err_nosupportedspamrule,
    m_err_doublealert,
    m_err_doubleuser,
    m_err_doubleSpamRule,
    m_err_doubleport,
    m_err_doublescansetting,
    m_err_doubleip,
    m_err_doubleitem,
    m_err_depend,
    m_err_dependipgroup,
    m_err_noweekday,
    m_err_matchingstartendtime,

    #endregion error

    #region Question

    /// <summary>
    /// The question members follow m_err_matchingstartendtime in one unbroken sequence.
    /// </summary>
    m_q_delete,
    m_q_thisrow,
    m_q_deleteall,

    m_q_saveoldconfig,
    m_q_loadoldconfig,
    m_q_loadnewconfig,

    m_q_savebeforeexport,

    m_q_savebeforerestart,
    m_q_serverrestart,

    #endregion Question

    #region Information

    /// <summary>
    /// m_login_emptyuserorpass opens the information group and follows m_q_serverrestart.
    /// </summary>
    m_login_emptyuserorpass,

    m_load_connecterror,
    m_load_wronguserorpass,
    m_load_readdefaultconfig,
    m_load_readinfostore,
    m_load_readconfig,
    m_load_readlogfile,
    m_load_accden,
    m_load_responsepageload,
    m_load_categoryload,
    m_load_countrycodeload,
    m_load_continentload,
    m_load_novalidguiversion,
    m_load_novalidlic,
    m_load_licviolation,

    m_load_configsaveok,
    m_load_configsavefail,
    m_load_configloadfail,

    m_exit_really,
    m_exit_exit,
    m_exit_logout,
    m_serverconbroken,

    m_lic_q_delete,
    m_lic_q_deleteall,

    m_lic_Add_fail,
    m_lic_Delete1_fail,
    m_lic_Delete_fail,
    m_lic_Cleared,

    m_guiup_notcompartiblevers,
    m_guiup_notcomp_alreadyinst,
    m_guiup_nosetupavailable,
    m_guiup_connfailed,
    m_guiup_newerpatchsetup,

    m_zip_ok,
    m_zip_fail,

    /// <summary>
    /// m_err_wrongpw is declared among the information messages, not the error region; a member's
    /// region has no effect on its name or value.
    /// </summary>
    m_err_wrongpw,

    m_pw_error,
    m_pw_delusererr,

    m_g_mgmtport_change,
    m_g_mgmtadd_change,

    m_ldap_nouserandpass,
    m_ldap_connerr,
    m_ldap_connok,
    m_ldap_nopath,
    m_ldap_nodefault,

    m_http_q_rpreset,
    m_http_rpresetok,
    m_http_rpsaveerr,
    m_http_rp_manualreset,

    m_c_unrechablehosts,
    m_c_notenoughhosts,

    #endregion information

    #endregion messages

    #region reporting

    /// <summary>
    /// The m_rep_ members begin the reporting region, so by value they come after every other
    /// message member even though their names share the m_ start.
    /// </summary>
    m_rep_name,

    m_rep_show_err,
    m_rep_time,

    m_rep_export_err,
    m_rep_export_ok,
    m_rep_import_err,
    m_rep_import_ok,
    m_rep_save,
    m_rep_invalid_report,
    m_rep_invalid_email,
    m_rep_report_in_use,
    m_rep_reporting_disabled,

    rep_tv_global,
    rep_tv_custom,
    rep_tv_auto,

    rep_type,
    rep_name,
    rep_title,

    rep_chart,
    rep_chart_pie,
    rep_chart_bar,
    rep_chart_line,

    rep_shape,

    rep_shape_pie_fill,
    rep_shape_pie_sliced,
    rep_shape_pie_empty,

    rep_shape_bar_hor,
    rep_shape_bar_vert,
    rep_shape_bar_horstack,
    rep_shape_bar_vertstack,

    rep_uppertext,
    rep_undertext,

    rep_size,

    /// <summary>
    /// rep_type_http and rep_type_smtp follow rep_size and come before rep_size_px; values follow
    /// declaration order, not the grouping their names suggest.
    /// </summary>
    rep_type_http,
    rep_type_smtp,
    rep_size_px,

    rep_filter,
    rep_f_settings,
    rep_f_time,

    rep_f_time_month,
    rep_f_time_week,
    rep_f_time_day,
    rep_f_time_hour,
    rep_f_time_period,
    rep_f_time_hourly,

    rep_f_size,

    rep_f_size_K,
    rep_f_size_M,
    rep_f_size_G,
    rep_f_top,
    rep_f_sum,

    rep_f_http_report_type,
    rep_f_http_group_all,
    rep_f_http_group_all_permset_param,
    rep_f_http_group_all_srcip_param,
    rep_f_http_group_all_domain_param,
    rep_f_http_group_all_tld_param,

    rep_f_http_group_top_permset,
    rep_f_http_group_top_srcip,
    rep_f_http_group_top_domain,
    rep_f_http_group_top_domain_srcip_param,
    rep_f_http_group_top_tld_permset_param,
    rep_f_http_group_top_tld_srcip_param,

    rep_f_http_flag,

    rep_f_http_flag_urlcat,
    rep_f_http_flag_country,
    rep_f_http_flag_continent,
    rep_f_http_flag_infected,
    rep_f_http_flag_notinfected,
    rep_f_http_flag_blocked,
    rep_f_http_flag_notblocked,
    rep_f_http_flag_all,
    rep_f_http_flag_group1,
    rep_f_http_flag_group2,
    rep_f_http_flag_group3,
    rep_f_http_flag_perm,
    rep_f_http_flag_contype,
    rep_f_http_flag_url,

    rep_f_smtp_direction,
    rep_f_smtp_direction_in,
    rep_f_smtp_direction_out,
    rep_f_smtp_direction_all,

    rep_f_http_flag_transferlimit,

    rep_f_smtp_flag,

    rep_f_smtp_flag_spf,
    rep_f_smtp_flag_grey,
    rep_f_smtp_flag_spam,
    rep_f_smtp_flag_pspam,
    rep_f_smtp_flag_ham,
    rep_f_smtp_flag_infected,
    rep_f_smtp_flag_notinfected,
    rep_f_smtp_flag_blocked,
    rep_f_smtp_flag_notblocked,
    rep_f_smtp_flag_all,
    rep_f_smtp_flag_group1,
    rep_f_smtp_flag_group2,
    rep_f_smtp_flag_group3,
    rep_f_smtp_flag_group4,

    rep_f_smtp_group,
    rep_f_smtp_group_mailbox,
    rep_f_smtp_group_all,
    rep_f_smtp_group_top,

    rep_show,

    rep_basedon,
    rep_addnew,
    rep_print,

    rep_g_enable,
    rep_g_path,
    rep_g_maxsize,

    rep_g_Import,
    rep_g_Export,
    rep_g_exp_type,
    rep_g_exp_timerange,
    rep_g_Import_b,
    rep_g_Export_b,

    rep_f_prev,
    rep_f_prev_time,
    rep_f_prev_time_hourly,
    rep_f_prev_time_enddate,

    rep_f_http_block,
    rep_f_http_group_top_tld,
    rep_f_http_group_top_domain_permset_param,
    rep_f_count,
    rep_f_timestamp,
    rep_f_total,

    rep_a_name,
    rep_a_report,
    rep_a_email,

    rep_a_period_week,
    rep_a_period_month,

    rep_a_week_monday,
    rep_a_week_tuesday,
    rep_a_week_wednesday,
    rep_a_week_thursday,
    rep_a_week_friday,
    rep_a_week_saturday,
    rep_a_week_sunday,

    rep_a_period,
    rep_a_time,

    rep_std_smtp_incomingmails,
    rep_std_smtp_overview,
    rep_std_smtp_deliveredmails,
    rep_std_smtp_mailsize,
    rep_std_smtp_ratio,
    rep_std_smtp_greylistratio,
    rep_std_smtp_infectedratio,
    rep_std_smtp_topxmailbox,
    rep_std_smtp_topxsizemailbox,

    rep_std_http_topxuser,
    rep_std_http_topxtopleveldomains,
    rep_std_http_topxblocked,
    rep_std_http_topxinfected,
    rep_std_http_overview,
    rep_std_http_requests,
    rep_std_http_size,

    #endregion reporting

    #region New

    // content type group
    contenttype_any,

    contenttype_archive,
    contenttype_executables,
    contenttype_msoffice,
    contenttype_adobe,
    contenttype_audio,
    contenttype_video,

    contenttype_msword,
    contenttype_msexcel,
    contenttype_mspowerpoint,
    contenttype_msvisio,

    /// <summary>
    /// ws_p_transferlimit is declared here, so its value follows contenttype_msvisio rather than
    /// the earlier ws_p_ members.
    /// </summary>
    ws_p_transferlimit,

    //WCCP
    wccp_enabled,
    enable_gre_tunneling,
    /// <summary>
    /// m_err_novalid_port lies among the WCCP members and outside the error region, so a range from
    /// m_err_wrongconfiginput to m_err_matchingstartendtime does not include it.
    /// </summary>
    m_err_novalid_port,
    wccp_designated,
    wccp_ip_address,
    wccp_redirection_type,
    wccp_service_groups,
    wccp_routers_list,
    /// <summary>
    /// Menu_C_WCCP follows wccp_routers_list, so it is not contiguous with the Menu_C_ block at 68
    /// to 80; a range from Menu_C_ServerInfo to Menu_C_Reporting does not cover it.
    /// </summary>
    Menu_C_WCCP,
    wccp_redirection_type_gre,
    wccp_redirection_type_layer2,

    #endregion New

    /// <summary>
    /// Members from here to the end lie outside any region but keep counting on from
    /// wccp_redirection_type_layer2.
    /// </summary>
    ms_smtpg_ttlw,
    g_storepath,
    up_alreadyrunning,

    /// <summary>
    /// These rep_f_http_group_ members extend the reporting filter names, but their values come
    /// after ms_smtpg_ttlw, g_storepath and up_alreadyrunning, not next to the earlier
    /// rep_f_http_group_ entries.
    /// </summary>
    rep_f_http_group_all_nwgroup_param,
    rep_f_http_group_all_subnet_param,
    rep_f_http_group_top_nwgroup,
    rep_f_http_group_top_subnet,
    rep_f_http_group_top_subnet_nwgroup_param,
    rep_f_http_group_top_domain_subnet_param,
    rep_f_http_group_top_domain_nwgroup_param,
    rep_f_http_group_top_tld_subnet_param,
    rep_f_http_group_top_tld_nwgroup_param,
    rep_f_http_group_all_customers_subnet_param,
    rep_f_http_group_all_customers_nwgroup_param,
    rep_chart_table,
    rep_f_time_quarter,
    rep_f_time_year,

    ms_smtp_bannerdelay,

    form,
    configuration_center,

    ms_s_spam_nospam,
    ms_smtpr_dirTypeInbound,
    ms_smtpr_dirTypeOutbound,

    /// <summary>
    /// remote_manager_right_read and remote_manager_right_write are distinct from u_rights_read and
    /// u_rights_write declared earlier; similar wording gives neither pair a shared value.
    /// </summary>
    remote_manager_right_read,
    remote_manager_right_write,
    ws_p_browser,
    ws_nw_s_scip,
    autoupdate_operation_mode_normal,
    autoupdate_operation_mode_dump,
    autoupdate_operation_mode_client,
    autoupdate_operation_mode_server,
    autopudate_mode_full,
    autoupdate_mode_none,
    autoupdate_mode_modulesonly,
    field_emptyfrom,
    field_emptysubject,
    field_emptyto,
    field_envelop_from,
    field_envelop_to,
    field_from,
    field_mail_text,
    field_nofromline,
    field_notoline,
    field_novalidaddrfrom,
    field_novalidaddrto,
    field_onlyhtmltext,
    field_subject,
    field_to,
    field_toandfromequal,

    /// <summary>
    /// ws_nw_s_negotiate follows field_toandfromequal; the ws_nw_ names added here and below take
    /// later values than the first ws_nw_ group.
    /// </summary>
    ws_nw_s_negotiate,
    ws_tv_kerberos,
    ws_nw_priority_list,
    m_err_nomatchinggroupprioritylist,
    refresh_view,
    ws_nw_usesid,
    cannot_del_gplist,
    ws_nw_s_datacollector,
    lblOrder,
    ws_nw_s_landingpage,
    /// <summary>
    /// The dc_ members run consecutively from dc_additionalfields to dc_landingpage; the blank
    /// lines before dc_form_not_available and dc_no_field_email do not skip values.
    /// </summary>
    dc_additionalfields,
    dc_addfield,
    dc_key,
    dc_value,
    dc_mandatory,
    dc_info_form,
    dc_info_fields,
    dc_form,
    dc_confirmtimeout,
    dc_confirmtries,
    dc_sessiontimeout,
    dc_datacollector,
    dc_lockpage,
    dc_editsetting,
    dc_redirectingpage,
    dc_addform,
    dc_mailsubject,
    dc_labelmail,
    dc_std_emailadress,
    dc_std_confirmLink,
    dc_err_keyexist,
    dc_err_missingformname,
    dc_formname,
    dc_err_editsettings,
    dc_err_formisused,
    dc_export_form,
    dc_err_invalidkey,
    dc_err_export,
    dc_valid_export,
    dc_landingpage,

    dc_form_not_available,

    dc_no_field_email,

    ws_nw_s_proxy_optional,

    /// <summary>
    /// rm_auth_mode_internal and rm_auth_mode_ldap are separate from g_auth_internal and
    /// g_auth_ldap in the global settings region and have their own values.
    /// </summary>
    rm_auth_mode_internal,
    rm_auth_mode_ldap,

    rm_user_auth_type_passwd,

    dc_err_invalidlabel,
    logincc,
    loginwebgui,
    webguiinfo,
    webguiinfo2,
    webguiremark,
    /// <summary>
    /// infocc is the last member and so has the highest value. Adding a member after it leaves
    /// every existing value unchanged, whereas inserting one anywhere earlier shifts each later
    /// value by one. Casting an int above infocc's value to proxyText still compiles and runs, but
    /// Enum.IsDefined reports it as undefined.
    /// </summary>
    infocc
  }

  #endregion texts for multilangual support
}
