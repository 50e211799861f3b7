/*
 * Gives every request, answer and notify message of protocol.v2 a fixed integer code, as an enum
 * that protobuf-net can serialize through its ProtoContract and ProtoEnum attributes. protobuf-net
 * writes an enum field as its integer, so only the numbers, not the member order or the names,
 * decide what goes on the wire. Each ProtoEnum attribute repeats its member's name and value
 * exactly, so a change must be made in both places or the attribute and the C# constant will
 * disagree. Members are grouped by feature in numeric blocks, but they are not declared in value
 * order.
 */
namespace protocol.v2
{ 
    /// <summary>
    /// 命令Id
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"CommandID")]
    public enum CommandID
    {       
            
            /// <summary>
            /// Value 0 is also what default(CommandID) gives, so a CommandID variable or field that
            /// is never assigned compares equal to ALERT_NOTIFY rather than to some "none" value.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"ALERT_NOTIFY", Value=0)]
            ALERT_NOTIFY = 0,
            [ProtoBuf.ProtoEnum(Name=@"WELCOME_NOTIFY", Value=1)]
            WELCOME_NOTIFY = 1,
            /// <summary>
            /// Most features use a _REQUEST code with its _ANSWER code one above it, as
            /// LOGIN_REQUEST 2 and LOGIN_ANSWER 3 here. That pairing comes only from the names and
            /// the numbers. Nothing in the enum ties a request to its answer.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"LOGIN_REQUEST", Value=2)]
            LOGIN_REQUEST = 2,
            [ProtoBuf.ProtoEnum(Name=@"LOGIN_ANSWER", Value=3)]
            LOGIN_ANSWER = 3,
            [ProtoBuf.ProtoEnum(Name=@"SERVER_LIST_REQUEST", Value=4)]
            SERVER_LIST_REQUEST = 4,
            [ProtoBuf.ProtoEnum(Name=@"SERVER_LIST_ANSWER", Value=5)]
            SERVER_LIST_ANSWER = 5,
            /// <summary>
            /// The first block ends at 7. Apart from SYSTEM_TIME_NOTIFY at 20, no other member
            /// falls between 7 and the 0x0101 block that follows.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"SERVER_NOMINATE_REQUEST", Value=6)]
            SERVER_NOMINATE_REQUEST = 6,
            [ProtoBuf.ProtoEnum(Name=@"SERVER_NOMINATE_ANSWER", Value=7)]
            SERVER_NOMINATE_ANSWER = 7,
            /// <summary>
            /// SYSTEM_TIME_NOTIFY is 20, while SYSTEM_TIME_REQUEST is far away at 560. Codes with
            /// related names are not always neighbours, so look up each value on its own.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"SYSTEM_TIME_NOTIFY", Value=20)]
            SYSTEM_TIME_NOTIFY = 20,
            /// <summary>
            /// 0x0101 is 257. The decimal values that follow carry on from 258, so this block runs
            /// 257 to 264 with no gap, whether a value is written in hexadecimal or decimal.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"WORLD_LOGIN_REQUEST", Value=0x0101)]
            WORLD_LOGIN_REQUEST = 0x0101,
            [ProtoBuf.ProtoEnum(Name=@"WORLD_LOGIN_ANSWER", Value=258)]
            WORLD_LOGIN_ANSWER = 258,
            [ProtoBuf.ProtoEnum(Name=@"CREATE_ROLE_REQUEST", Value=259)]
            CREATE_ROLE_REQUEST = 259,
            [ProtoBuf.ProtoEnum(Name=@"CREATE_ROLE_ANSWER", Value=260)]
            CREATE_ROLE_ANSWER = 260,
            [ProtoBuf.ProtoEnum(Name=@"ENTER_WORLD_REQUEST", Value=261)]
            ENTER_WORLD_REQUEST = 261,
            [ProtoBuf.ProtoEnum(Name=@"ENTER_WORLD_ANSWER", Value=262)]
            ENTER_WORLD_ANSWER = 262,
            [ProtoBuf.ProtoEnum(Name=@"WORLD_LOGOUT_REQUEST", Value=263)]
            WORLD_LOGOUT_REQUEST = 263,
            [ProtoBuf.ProtoEnum(Name=@"WORLD_LOGOUT_ANSWER", Value=264)]
            WORLD_LOGOUT_ANSWER = 264,
            /// <summary>
            /// 265 and 266 are not assigned to any member, and this group resumes at 267. A C# cast
            /// still turns either number into a CommandID, but it will not match any named member.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"CLIENT_SETTING_SAVE_REQUEST", Value=267)]
            CLIENT_SETTING_SAVE_REQUEST = 267,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_MODIFY_ATTRIB", Value=268)]
            PLAYER_MODIFY_ATTRIB = 268,
            /// <summary>
            /// 298 to 301 are declared before 293 to 297. Reordering these lines changes nothing
            /// when serializing, because every member has an explicit value and none depends on its
            /// position.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"CHANGE_HEAD_URL_REQUEST", Value=298)]
            CHANGE_HEAD_URL_REQUEST = 298,
            [ProtoBuf.ProtoEnum(Name=@"CHANGE_HEAD_URL_ANSWER", Value=299)]
            CHANGE_HEAD_URL_ANSWER = 299,
            [ProtoBuf.ProtoEnum(Name=@"PAY_TIMES_REQUEST", Value=300)]
            PAY_TIMES_REQUEST = 300,
            [ProtoBuf.ProtoEnum(Name=@"PAY_TIMES_ANSWER", Value=301)]
            PAY_TIMES_ANSWER = 301,
            /// <summary>
            /// The room group starts at 293 (0x125). Its exit codes come later at 368 to 370, and
            /// GET_ROOM_INFO fills 371 and 372, so a room code's number does not show where its
            /// declaration sits.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"CREATE_ROOM_REQUEST", Value=293)]
            CREATE_ROOM_REQUEST = 293,
            [ProtoBuf.ProtoEnum(Name=@"CREATE_ROOM_ANSWER", Value=294)]
            CREATE_ROOM_ANSWER = 294,
            [ProtoBuf.ProtoEnum(Name=@"ENTER_ROOM_REQUEST", Value=295)]
            ENTER_ROOM_REQUEST = 295,
            [ProtoBuf.ProtoEnum(Name=@"ENTER_ROOM_ANSWER", Value=296)]
            ENTER_ROOM_ANSWER = 296,
            [ProtoBuf.ProtoEnum(Name=@"ENTER_ROOM_NOTIFY", Value=297)]
            ENTER_ROOM_NOTIFY = 297,
            /// <summary>
            /// 368 is 0x170 in hexadecimal. The exit trio 368 to 370 and GET_ROOM_INFO at 371 and
            /// 372 leave 373 and 374 for the two notifies that follow.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"EXIT_ROOM_REQUEST", Value=368)]
            EXIT_ROOM_REQUEST = 368,
            [ProtoBuf.ProtoEnum(Name=@"EXIT_ROOM_ANSWER", Value=369)]
            EXIT_ROOM_ANSWER = 369,
            [ProtoBuf.ProtoEnum(Name=@"EXIT_ROOM_NOTIFY", Value=370)]
            EXIT_ROOM_NOTIFY = 370,
            [ProtoBuf.ProtoEnum(Name=@"EXILED_PK_NOTIFY", Value=373)]
            EXILED_PK_NOTIFY = 373,
            [ProtoBuf.ProtoEnum(Name=@"ADD_ROOM_MESSAGE_NOTIFY", Value=374)]
            ADD_ROOM_MESSAGE_NOTIFY = 374,
            /// <summary>
            /// From 304 (0x130) upward, every value except 410 has a last hexadecimal digit of 0 to
            /// 9. For example, 304 is 0x130 and 309 is 0x135. Below 304 this does not hold: 298 is
            /// 0x12A.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"CHANGE_READY_REQUEST", Value=304)]
            CHANGE_READY_REQUEST = 304,
            [ProtoBuf.ProtoEnum(Name=@"CHANGE_READY_NOTIFY", Value=309)]
            CHANGE_READY_NOTIFY = 309,
            [ProtoBuf.ProtoEnum(Name=@"END_BEGIN_GAME_NOTIFY", Value=311)]
            END_BEGIN_GAME_NOTIFY = 311,
            [ProtoBuf.ProtoEnum(Name=@"READY_FINISH_NOTIFY", Value=337)]
            READY_FINISH_NOTIFY = 337,
            [ProtoBuf.ProtoEnum(Name=@"END_READY_FINISH_NOTIFY", Value=338)]
            END_READY_FINISH_NOTIFY = 338,
            /// <summary>
            /// BEGIN_GAME_NOTIFY through END_GAME_NOTIFY fill 339 to 345 (0x153 to 0x159) in order,
            /// right after READY_FINISH_NOTIFY at 337 and END_READY_FINISH_NOTIFY at 338.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"BEGIN_GAME_NOTIFY", Value=339)]
            BEGIN_GAME_NOTIFY = 339,
            [ProtoBuf.ProtoEnum(Name=@"EXEC_GAME_NOTIFY", Value=340)]
            EXEC_GAME_NOTIFY = 340,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_SPEAK_NOTIFY", Value=341)]
            PLAYER_SPEAK_NOTIFY = 341,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_EXEC_REQUEST", Value=342)]
            PLAYER_EXEC_REQUEST = 342,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_EXEC_ANSWER", Value=343)]
            PLAYER_EXEC_ANSWER = 343,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_EXEC_NOTIFY", Value=344)]
            PLAYER_EXEC_NOTIFY = 344,
            [ProtoBuf.ProtoEnum(Name=@"END_GAME_NOTIFY", Value=345)]
            END_GAME_NOTIFY = 345,
            /// <summary>
            /// After END_GAME_NOTIFY at 345 (0x159), the next code is 352 (0x160), not 346. The six
            /// values in between would need hexadecimal digits A to F.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_END_SPEAK_NOTIFY", Value=352)]
            PLAYER_END_SPEAK_NOTIFY = 352,
            [ProtoBuf.ProtoEnum(Name=@"STAND_NOTIFY", Value=353)]
            STAND_NOTIFY = 353,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_END_SPEAK_REQUEST", Value=354)]
            PLAYER_END_SPEAK_REQUEST = 354,
            [ProtoBuf.ProtoEnum(Name=@"VOTE_NOTIFY", Value=355)]
            VOTE_NOTIFY = 355,
            [ProtoBuf.ProtoEnum(Name=@"JOB_DATA_NOTIFY", Value=356)]
            JOB_DATA_NOTIFY = 356,
            /// <summary>
            /// 358 (0x166) is skipped. The send-message trio then takes 359, 360 and 361 as
            /// request, answer and notify. BUY_ITEMS at 769 to 771 repeats that shape.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"CHANGE_PROCESS_TIME_NOFIFY", Value=357)]
            CHANGE_PROCESS_TIME_NOFIFY = 357,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_SEND_MESSAGE_REQUEST", Value=359)]
            PLAYER_SEND_MESSAGE_REQUEST = 359,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_SEND_MESSAGE_ANSWER", Value=360)]
            PLAYER_SEND_MESSAGE_ANSWER = 360,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_SEND_MESSAGE_NOTIFY", Value=361)]
            PLAYER_SEND_MESSAGE_NOTIFY = 361,
            /// <summary>
            /// GET_ROOM_INFO is declared after the send-message codes, but its values 371 and 372
            /// fall between EXIT_ROOM_NOTIFY at 370 and EXILED_PK_NOTIFY at 373.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"GET_ROOM_INFO_REQUEST", Value=371)]
            GET_ROOM_INFO_REQUEST = 371,
            [ProtoBuf.ProtoEnum(Name=@"GET_ROOM_INFO_ANSWER", Value=372)]
            GET_ROOM_INFO_ANSWER = 372,
            /// <summary>
            /// ADD_FRIEND_REQUEST is 377 (0x179) and its answer is 384 (0x180). The jump of seven
            /// comes from the 0 to 9 last-digit pattern, not from codes reserved in between.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"ADD_FRIEND_REQUEST", Value=377)]
            ADD_FRIEND_REQUEST = 377,
            [ProtoBuf.ProtoEnum(Name=@"ADD_FRIEND_ANSWER", Value=384)]
            ADD_FRIEND_ANSWER = 384,
            [ProtoBuf.ProtoEnum(Name=@"ADD_FRIEND_NOTIFY", Value=385)]
            ADD_FRIEND_NOTIFY = 385,
            /// <summary>
            /// The handle-add-friend trio fills 386 to 388 (0x182 to 0x184). Together with
            /// ADD_FRIEND_ANSWER and ADD_FRIEND_NOTIFY before it, the friend codes run without gaps
            /// from 384 to 393.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"HANDLE_ADD_FRIEND_REQUEST", Value=386)]
            HANDLE_ADD_FRIEND_REQUEST = 386,
            [ProtoBuf.ProtoEnum(Name=@"HANDLE_ADD_FRIEND_ANSWER", Value=387)]
            HANDLE_ADD_FRIEND_ANSWER = 387,
            [ProtoBuf.ProtoEnum(Name=@"HANDLE_ADD_FRIEND_NOTIFY", Value=388)]
            HANDLE_ADD_FRIEND_NOTIFY = 388,
            [ProtoBuf.ProtoEnum(Name=@"GET_FRIENDS_REQUEST", Value=389)]
            GET_FRIENDS_REQUEST = 389,
            [ProtoBuf.ProtoEnum(Name=@"GET_FRIENDS_ANSWER", Value=390)]
            GET_FRIENDS_ANSWER = 390,
            [ProtoBuf.ProtoEnum(Name=@"DELETE_FRIEND_REQUEST", Value=391)]
            DELETE_FRIEND_REQUEST = 391,
            [ProtoBuf.ProtoEnum(Name=@"DELETE_FRIEND_ANSWER", Value=392)]
            DELETE_FRIEND_ANSWER = 392,
            [ProtoBuf.ProtoEnum(Name=@"DELETE_FRIEND_NOTIFY", Value=393)]
            DELETE_FRIEND_NOTIFY = 393,
            /// <summary>
            /// FIND_FRIEND_BY_NAME_REQUEST opens at 400 (0x190), right after DELETE_FRIEND_NOTIFY
            /// at 393 (0x189). 394 to 399 are skipped, in line with the hexadecimal pattern.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"FIND_FRIEND_BY_NAME_REQUEST", Value=400)]
            FIND_FRIEND_BY_NAME_REQUEST = 400,
            [ProtoBuf.ProtoEnum(Name=@"FIND_FRIEND_BY_NAME_ANSWER", Value=401)]
            FIND_FRIEND_BY_NAME_ANSWER = 401,
            [ProtoBuf.ProtoEnum(Name=@"GET_FRIEND_DATA_REQUEST", Value=402)]
            GET_FRIEND_DATA_REQUEST = 402,
            [ProtoBuf.ProtoEnum(Name=@"GET_FRIEND_DATA_ANSWER", Value=403)]
            GET_FRIEND_DATA_ANSWER = 403,
            [ProtoBuf.ProtoEnum(Name=@"FOLLOW_FRIEND_REQUEST", Value=404)]
            FOLLOW_FRIEND_REQUEST = 404,
            [ProtoBuf.ProtoEnum(Name=@"FOLLOW_FRIEND_ANSWER", Value=405)]
            FOLLOW_FRIEND_ANSWER = 405,
            /// <summary>
            /// GET_APPLY_FRIENDS_REQUEST is 406, but its answer is declared next with value 410.
            /// ONLINE_FRIENDS_NOTIFY 407, QUICK_JOIN_GAME_REQUEST 408 and CREATE_TEAM_REQUEST 409
            /// come later in the file.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"GET_APPLY_FRIENDS_REQUEST", Value=406)]
            GET_APPLY_FRIENDS_REQUEST = 406,
            /// <summary>
            /// 410 is 0x19A in hexadecimal, the only value from 304 upward whose last hexadecimal
            /// digit is a letter.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"GET_APPLY_FRIENDS_ANSWER", Value=410)]
            GET_APPLY_FRIENDS_ANSWER = 410,
            [ProtoBuf.ProtoEnum(Name=@"ONLINE_FRIENDS_NOTIFY", Value=407)]
            ONLINE_FRIENDS_NOTIFY = 407,
            [ProtoBuf.ProtoEnum(Name=@"QUICK_JOIN_GAME_REQUEST", Value=408)]
            QUICK_JOIN_GAME_REQUEST = 408,
            /// <summary>
            /// CREATE_TEAM_REQUEST is 409 (0x199) and CREATE_TEAM_ANSWER is 0x0200 (512). So in
            /// hexadecimal the answer is the next code after the request, even though the decimal
            /// values are 103 apart.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"CREATE_TEAM_REQUEST", Value=409)]
            CREATE_TEAM_REQUEST = 409,
            [ProtoBuf.ProtoEnum(Name=@"CREATE_TEAM_ANSWER", Value=0x0200)]            
            CREATE_TEAM_ANSWER = 0x0200,
            /// <summary>
            /// 513 to 521 (0x201 to 0x209) go to team invitation, handling and joining.
            /// EXIT_TEAM_NOTIFY then moves on to 528 (0x210).
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"INVITE_JOIN_TEAM_REQUEST", Value=513)]
            INVITE_JOIN_TEAM_REQUEST = 513,
            [ProtoBuf.ProtoEnum(Name=@"INVITE_JOIN_TEAM_NOTIFY", Value=514)]
            INVITE_JOIN_TEAM_NOTIFY = 514,
            [ProtoBuf.ProtoEnum(Name=@"HANDLE_INVITE_JOIN_TEAM_REQUEST", Value=515)]
            HANDLE_INVITE_JOIN_TEAM_REQUEST = 515,
            [ProtoBuf.ProtoEnum(Name=@"HANDLE_INVITE_JOIN_TEAM_NOTIFY", Value=516)]
            HANDLE_INVITE_JOIN_TEAM_NOTIFY = 516,
            [ProtoBuf.ProtoEnum(Name=@"JOIN_TEAM_REQUEST", Value=517)]
            JOIN_TEAM_REQUEST = 517,
            [ProtoBuf.ProtoEnum(Name=@"JOIN_TEAM_ANSWER", Value=518)]
            JOIN_TEAM_ANSWER = 518,
            [ProtoBuf.ProtoEnum(Name=@"JOIN_TEAM_NOTIFY", Value=519)]
            JOIN_TEAM_NOTIFY = 519,
            [ProtoBuf.ProtoEnum(Name=@"EXIT_TEAM_REQUEST", Value=520)]
            EXIT_TEAM_REQUEST = 520,
            [ProtoBuf.ProtoEnum(Name=@"EXIT_TEAM_ANSWER", Value=521)]
            EXIT_TEAM_ANSWER = 521,
            [ProtoBuf.ProtoEnum(Name=@"EXIT_TEAM_NOTIFY", Value=528)]
            EXIT_TEAM_NOTIFY = 528,
            /// <summary>
            /// The algorithm codes take 529 to 532 (0x211 to 0x214) as two request and notify
            /// pairs, with no _ANSWER code.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"ENTER_ALGORITHM_REQUEST", Value=529)]
            ENTER_ALGORITHM_REQUEST = 529,
            [ProtoBuf.ProtoEnum(Name=@"ENTER_ALGORITHM_NOTIFY", Value=530)]
            ENTER_ALGORITHM_NOTIFY = 530,
            [ProtoBuf.ProtoEnum(Name=@"EXIT_ALGORITHM_REQUEST", Value=531)]
            EXIT_ALGORITHM_REQUEST = 531,
            [ProtoBuf.ProtoEnum(Name=@"EXIT_ALGORITHM_NOTIFY", Value=532)]
            EXIT_ALGORITHM_NOTIFY = 532,
            /// <summary>
            /// GET_TOPS_DATA and CHANGE_NAME fill 533 to 536. CHANGE_PICTURES_REQUEST at 537
            /// (0x219) is followed by its answer at 544 (0x220).
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"GET_TOPS_DATA_REQUEST", Value=533)]
            GET_TOPS_DATA_REQUEST = 533,
            [ProtoBuf.ProtoEnum(Name=@"GET_TOPS_DATA_ANSWER", Value=534)]
            GET_TOPS_DATA_ANSWER = 534,
            [ProtoBuf.ProtoEnum(Name=@"CHANGE_NAME_REQUEST", Value=535)]
            CHANGE_NAME_REQUEST = 535,
            [ProtoBuf.ProtoEnum(Name=@"CHANGE_NAME_ANSWER", Value=536)]
            CHANGE_NAME_ANSWER = 536,
            [ProtoBuf.ProtoEnum(Name=@"CHANGE_PICTURES_REQUEST", Value=537)]
            CHANGE_PICTURES_REQUEST = 537,
            [ProtoBuf.ProtoEnum(Name=@"CHANGE_PICTURES_ANSWER", Value=544)]
            CHANGE_PICTURES_ANSWER = 544,
            [ProtoBuf.ProtoEnum(Name=@"EXCHANGE_REQUEST", Value=545)]
            EXCHANGE_REQUEST = 545,
            [ProtoBuf.ProtoEnum(Name=@"EXCHANGE_ANSWER", Value=546)]
            EXCHANGE_ANSWER = 546,
            [ProtoBuf.ProtoEnum(Name=@"CHECK_IN_REQUEST", Value=547)]
            CHECK_IN_REQUEST = 547,
            [ProtoBuf.ProtoEnum(Name=@"CHECK_IN_ANSWER", Value=548)]
            CHECK_IN_ANSWER = 548,
            /// <summary>
            /// CURR_CHECK_IN_INFO_ANSWER is 549, one below its request at 550. Here the answer
            /// comes first in both value and declaration order.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"CURR_CHECK_IN_INFO_ANSWER", Value=549)]
            CURR_CHECK_IN_INFO_ANSWER = 549,
            [ProtoBuf.ProtoEnum(Name=@"CURR_CHECK_IN_INFO_REQUEST", Value=550)]
            CURR_CHECK_IN_INFO_REQUEST = 550,
            /// <summary>
            /// INIT_ROB_JOB_NOTIFY is 551 while ROB_JOB_NOTIFY is 576. The two are separated by
            /// registration, system time, kick and announcement codes.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"INIT_ROB_JOB_NOTIFY", Value=551)]
            INIT_ROB_JOB_NOTIFY = 551,
            [ProtoBuf.ProtoEnum(Name=@"REGISTER_REQUEST", Value=552)]
            REGISTER_REQUEST = 552,
            [ProtoBuf.ProtoEnum(Name=@"REGISTER_ANSWER", Value=553)]
            REGISTER_ANSWER = 553,
            /// <summary>
            /// SYSTEM_TIME_REQUEST is 560 (0x230), the first value after REGISTER_ANSWER at 553
            /// (0x229).
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"SYSTEM_TIME_REQUEST", Value=560)]
            SYSTEM_TIME_REQUEST = 560,
            [ProtoBuf.ProtoEnum(Name=@"ROOM_MASTER_KILL_PLAYER_REQUEST", Value=565)]
            ROOM_MASTER_KILL_PLAYER_REQUEST = 565,
            [ProtoBuf.ProtoEnum(Name=@"ROOM_MASTER_KILL_PLAYER_ANSWER", Value=566)]
            ROOM_MASTER_KILL_PLAYER_ANSWER = 566,
            [ProtoBuf.ProtoEnum(Name=@"HORSERACELAMP_NOTIFY", Value=567)]
            HORSERACELAMP_NOTIFY = 567,
            [ProtoBuf.ProtoEnum(Name=@"ANNOUNCEMENT_REQUEST", Value=568)]
            ANNOUNCEMENT_REQUEST = 568,
            [ProtoBuf.ProtoEnum(Name=@"ANNOUNCEMENT_ANSWER", Value=569)]
            ANNOUNCEMENT_ANSWER = 569,
            /// <summary>
            /// 576 (0x240) starts the package and item codes, which run without gaps to ITEM_ANSWER
            /// at 582 (0x246).
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"ROB_JOB_NOTIFY", Value=576)]
            ROB_JOB_NOTIFY = 576,
            [ProtoBuf.ProtoEnum(Name=@"PACKAGE_REQUEST", Value=577)]
            PACKAGE_REQUEST = 577,
            [ProtoBuf.ProtoEnum(Name=@"PACKAGE_ANSWER", Value=578)]
            PACKAGE_ANSWER = 578,
            [ProtoBuf.ProtoEnum(Name=@"ITEMUSEINF_REQUEST", Value=579)]
            ITEMUSEINF_REQUEST = 579,
            [ProtoBuf.ProtoEnum(Name=@"ITEMUSEINF_ANSWER", Value=580)]
            ITEMUSEINF_ANSWER = 580,
            [ProtoBuf.ProtoEnum(Name=@"ITEM_REQUEST", Value=581)]
            ITEM_REQUEST = 581,
            [ProtoBuf.ProtoEnum(Name=@"ITEM_ANSWER", Value=582)]
            ITEM_ANSWER = 582,
       
            /// <summary>
            /// 0x0300 is 768 and opens a new block after the blank line. The decimal values that
            /// follow continue to 776 (0x308) before the lottery codes.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_START_SPEAK_REQUEST", Value=0x0300)]
            PLAYER_START_SPEAK_REQUEST = 0x0300,
            [ProtoBuf.ProtoEnum(Name=@"BUY_ITEMS_REQUEST", Value=769)]
            BUY_ITEMS_REQUEST = 769,
            [ProtoBuf.ProtoEnum(Name=@"BUY_ITEMS_ANSWER", Value=770)]
            BUY_ITEMS_ANSWER = 770,
            [ProtoBuf.ProtoEnum(Name=@"BUY_ITEMS_NOTIFY", Value=771)]
            BUY_ITEMS_NOTIFY = 771,
            [ProtoBuf.ProtoEnum(Name=@"USE_PACKAGE_ITEM_REQUEST", Value=772)]
            USE_PACKAGE_ITEM_REQUEST = 772,
            [ProtoBuf.ProtoEnum(Name=@"USE_PACKAGE_ITEM_ANSWER", Value=773)]
            USE_PACKAGE_ITEM_ANSWER = 773,
            [ProtoBuf.ProtoEnum(Name=@"INFORM_FRIEND_REQUEST", Value=774)]
            INFORM_FRIEND_REQUEST = 774,
            [ProtoBuf.ProtoEnum(Name=@"INFORM_FRIEND_ANSWER", Value=775)]
            INFORM_FRIEND_ANSWER = 775,
            [ProtoBuf.ProtoEnum(Name=@"START_GAME_CD_NOTIFY", Value=776)]
            START_GAME_CD_NOTIFY = 776,
            /// <summary>
            /// The lottery codes begin the 0x310 block at 784. The values of this block then run
            /// without gaps up to APPLY_GET_ITEM_ANSWER at 793 (0x319).
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"LOTTERY_UI_REQUEST", Value=784)]
            LOTTERY_UI_REQUEST = 784,
            [ProtoBuf.ProtoEnum(Name=@"LOTTERY_UI_ANSWER", Value=785)]
            LOTTERY_UI_ANSWER = 785,
            [ProtoBuf.ProtoEnum(Name=@"LOTTERY_DRAW_REQUEST", Value=786)]
            LOTTERY_DRAW_REQUEST = 786,
            [ProtoBuf.ProtoEnum(Name=@"LOTTERY_DRAW_ANSWER", Value=787)]
            LOTTERY_DRAW_ANSWER = 787,
            [ProtoBuf.ProtoEnum(Name=@"SHARE_INVITE_CODE_REQUEST", Value=788)]
            SHARE_INVITE_CODE_REQUEST = 788,
            [ProtoBuf.ProtoEnum(Name=@"SHARE_INVITE_CODE_ANSWER", Value=789)]
            SHARE_INVITE_CODE_ANSWER = 789,
            /// <summary>
            /// 790 is the one free number of the 0x310 block; the client handles the bag change
            /// notify under this name.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"PACKAGE_CHANGE_NOTIFY", Value=790)]
            PACKAGE_CHANGE_NOTIFY = 790,
            /// <summary>
            /// PAY_NOTIFY at 791 and the apply-get-item pair at 792 and 793 fill the rest of the
            /// 0x310 block, so the next code moves to 800.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"PAY_NOTIFY", Value=791)]
            PAY_NOTIFY = 791,
            [ProtoBuf.ProtoEnum(Name=@"APPLY_GET_ITEM_REQUEST", Value=792)]
            APPLY_GET_ITEM_REQUEST = 792,
            [ProtoBuf.ProtoEnum(Name=@"APPLY_GET_ITEM_ANSWER", Value=793)]
            APPLY_GET_ITEM_ANSWER = 793,
            /// <summary>
            /// 800 is 0x320. Message, synopsis, appeal and banner codes fill 800 to 808 without
            /// gaps.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"SEND_MSG_REQUEST", Value=800)]
            SEND_MSG_REQUEST = 800,
            [ProtoBuf.ProtoEnum(Name=@"SEND_MSG_ANSWER", Value=801)]
            SEND_MSG_ANSWER = 801,
            [ProtoBuf.ProtoEnum(Name=@"GET_NEW_MSG_LIST_REQUEST", Value=802)]
            GET_NEW_MSG_LIST_REQUEST = 802,
            [ProtoBuf.ProtoEnum(Name=@"GET_NEW_MSG_LIST_ANSWER", Value=803)]
            GET_NEW_MSG_LIST_ANSWER = 803,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_SYNOPSIS_LIST_REQUEST", Value=804)]
            PLAYER_SYNOPSIS_LIST_REQUEST = 804,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_SYNOPSIS_LIST_ANSWER", Value=805)]
            PLAYER_SYNOPSIS_LIST_ANSWER = 805,
            [ProtoBuf.ProtoEnum(Name=@"APPEAL_REQUEST", Value=806)]
            APPEAL_REQUEST = 806,
            [ProtoBuf.ProtoEnum(Name=@"APPEAL_ANSWER", Value=807)]
            APPEAL_ANSWER = 807,
            [ProtoBuf.ProtoEnum(Name=@"BANNER_INFO_NOTIFY", Value=808)]
            BANNER_INFO_NOTIFY = 808,
            /// <summary>
            /// The player task codes take 816 to 820 (0x330 to 0x334). The gift codes then start at
            /// 823 (0x337), not 821.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_TASK_REQUEST", Value=816)]
            PLAYER_TASK_REQUEST = 816,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_TASK_ANSWER", Value=817)]
            PLAYER_TASK_ANSWER = 817,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_TASK_REWARD_REQUEST", Value=818)]
            PLAYER_TASK_REWARD_REQUEST = 818,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_TASK_REWARD_ANSWER", Value=819)]
            PLAYER_TASK_REWARD_ANSWER = 819,
            [ProtoBuf.ProtoEnum(Name=@"PLAYER_TASK_CHANGE_NOTIFY", Value=820)]
            PLAYER_TASK_CHANGE_NOTIFY = 820,
            [ProtoBuf.ProtoEnum(Name=@"SEND_GIFT_REQUEST", Value=823)]
            SEND_GIFT_REQUEST = 823,
            [ProtoBuf.ProtoEnum(Name=@"SEND_GIFT_ANSWER", Value=824)]
            SEND_GIFT_ANSWER = 824,
            [ProtoBuf.ProtoEnum(Name=@"SEND_GIFT_NOTIFY", Value=825)]
            SEND_GIFT_NOTIFY = 825,
            /// <summary>
            /// GIFT_INFO_REQUEST is 832 (0x340), the next value after SEND_GIFT_NOTIFY at 825
            /// (0x339). Room password and gift log codes follow up to 837.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"GIFT_INFO_REQUEST", Value=832)]
            GIFT_INFO_REQUEST = 832,
            [ProtoBuf.ProtoEnum(Name=@"GIFT_INFO_ANSWER", Value=833)]
            GIFT_INFO_ANSWER = 833,
            [ProtoBuf.ProtoEnum(Name=@"ROOM_PWD_SETTING_REQUEST", Value=834)]
            ROOM_PWD_SETTING_REQUEST = 834,
            [ProtoBuf.ProtoEnum(Name=@"ROOM_PWD_SETTING_NOTIFY", Value=835)]
            ROOM_PWD_SETTING_NOTIFY = 835,
            [ProtoBuf.ProtoEnum(Name=@"SEND_GIFT_LOG_REQUEST", Value=836)]
            SEND_GIFT_LOG_REQUEST = 836,
            [ProtoBuf.ProtoEnum(Name=@"SEND_GIFT_LOG_ANSWER", Value=837)]
            SEND_GIFT_LOG_ANSWER = 837,
            /// <summary>
            /// The guild codes span 848 (0x350) to 881 (0x371). CREATE_OR_UPDATE_GUILD_REQUEST at
            /// 850 gets its answer at 865, well away from it.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"LIST_RECOMMEND_GAMEGUILD_REQUEST", Value=848)]
            LIST_RECOMMEND_GAMEGUILD_REQUEST = 848,
            [ProtoBuf.ProtoEnum(Name=@"LIST_RECOMMEND_GAMEGUILD_ANSWER", Value=849)]
            LIST_RECOMMEND_GAMEGUILD_ANSWER = 849,
            [ProtoBuf.ProtoEnum(Name=@"CREATE_OR_UPDATE_GUILD_REQUEST", Value=850)]
            CREATE_OR_UPDATE_GUILD_REQUEST = 850,
            [ProtoBuf.ProtoEnum(Name=@"GAMEGUILD_INFO_REQUEST", Value=851)]
            GAMEGUILD_INFO_REQUEST = 851,
            [ProtoBuf.ProtoEnum(Name=@"GAMEGUILD_INFO_ANSWER", Value=852)]
            GAMEGUILD_INFO_ANSWER = 852,
            [ProtoBuf.ProtoEnum(Name=@"APPLY_FOR_JOIN_GUILD_REQUEST", Value=853)]
            APPLY_FOR_JOIN_GUILD_REQUEST = 853,
            [ProtoBuf.ProtoEnum(Name=@"APPLY_FOR_JOIN_GUILD_ANSWER", Value=854)]
            APPLY_FOR_JOIN_GUILD_ANSWER = 854,
            [ProtoBuf.ProtoEnum(Name=@"APPLY_FOR_JOIN_GUILD_PLAYERS_REQUEST", Value=855)]
            APPLY_FOR_JOIN_GUILD_PLAYERS_REQUEST = 855,
            [ProtoBuf.ProtoEnum(Name=@"APPLY_FOR_JOIN_GUILD_PLAYERS_ANSWER", Value=856)]
            APPLY_FOR_JOIN_GUILD_PLAYERS_ANSWER = 856,
            [ProtoBuf.ProtoEnum(Name=@"GAMEGUILD_MANAGER_REQUEST", Value=857)]
            GAMEGUILD_MANAGER_REQUEST = 857,
            /// <summary>
            /// GAMEGUILD_MANAGER_ANSWER is 864 (0x360), the next code after its request at 857
            /// (0x359), again skipping the letter digits.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"GAMEGUILD_MANAGER_ANSWER", Value=864)]
            GAMEGUILD_MANAGER_ANSWER = 864,
            [ProtoBuf.ProtoEnum(Name=@"CREATE_OR_UPDATE_GUILD_ANSWER", Value=865)]
            CREATE_OR_UPDATE_GUILD_ANSWER = 865,
            [ProtoBuf.ProtoEnum(Name=@"GAMEGUILD_MANAGER_NOTIFY", Value=866)]
            GAMEGUILD_MANAGER_NOTIFY = 866,
            [ProtoBuf.ProtoEnum(Name=@"GAMEGUILD_INFO_UPDATE_NOTIFY", Value=867)]
            GAMEGUILD_INFO_UPDATE_NOTIFY = 867,
            [ProtoBuf.ProtoEnum(Name=@"RECEIVE_GAMEGUILD_JOIN_APPLY_NOTIFY", Value=868)]
            RECEIVE_GAMEGUILD_JOIN_APPLY_NOTIFY = 868,
            [ProtoBuf.ProtoEnum(Name=@"GET_TOP_GUILD_REQUEST", Value=869)]
            GET_TOP_GUILD_REQUEST = 869,
            [ProtoBuf.ProtoEnum(Name=@"GET_TOP_GUILD_ANSWER", Value=870)]
            GET_TOP_GUILD_ANSWER = 870,
            [ProtoBuf.ProtoEnum(Name=@"INVITE_PLAYER_JOIN_GUILD_REQUEST", Value=871)]
            INVITE_PLAYER_JOIN_GUILD_REQUEST = 871,
            [ProtoBuf.ProtoEnum(Name=@"INVITE_PLAYER_JOIN_GUILD_ANSWER", Value=872)]
            INVITE_PLAYER_JOIN_GUILD_ANSWER = 872,
            [ProtoBuf.ProtoEnum(Name=@"INVITE_PLAYER_JOIN_GUILD_NOTIFY", Value=873)]
            INVITE_PLAYER_JOIN_GUILD_NOTIFY = 873,
            /// <summary>
            /// GUILD_RED_POINT_NOTIFY moves from 873 (0x369) to 880 (0x370), and
            /// GAME_GUILD_MEMBER_ACTIVITY_NOTIFY ends the guild codes at 881.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"GUILD_RED_POINT_NOTIFY", Value=880)]
            GUILD_RED_POINT_NOTIFY = 880,
            [ProtoBuf.ProtoEnum(Name=@"GAME_GUILD_MEMBER_ACTIVITY_NOTIFY", Value=881)]
            GAME_GUILD_MEMBER_ACTIVITY_NOTIFY = 881,
            /// <summary>
            /// 0x0400 is 1024. The seat-change pair and ONCE_SHARED_REQUEST are written in
            /// hexadecimal, but SHERIFF_JUDGESAYORDER_NOTIFY's 1027 is simply 0x0403.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"ROOM_CHANGE_SITNO_REQUEST", Value=0x0400)]
            ROOM_CHANGE_SITNO_REQUEST = 0x0400,
            [ProtoBuf.ProtoEnum(Name=@"ROOM_CHANGE_SITNO_ANSWER", Value=0x0401)]
            ROOM_CHANGE_SITNO_ANSWER = 0x0401,
            [ProtoBuf.ProtoEnum(Name=@"ONCE_SHARED_REQUEST", Value=0x0402)]
            ONCE_SHARED_REQUEST = 0x0402,
            [ProtoBuf.ProtoEnum(Name=@"SHERIFF_JUDGESAYORDER_NOTIFY", Value=1027)]
            SHERIFF_JUDGESAYORDER_NOTIFY = 1027,
            /// <summary>
            /// 0x0410 is 1040, a lone code in the 0x0410 range. None of the other members has a
            /// value between 1028 and 1279.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"GET_NEW_MSG_LIST_NOTIFY", Value=0x0410)]
            GET_NEW_MSG_LIST_NOTIFY = 0x0410,
            /// <summary>
            /// 0x0500 is 1280, so the DOUSHOU codes run 1280 to 1285 (0x500 to 0x505). Their room
            /// creation has a request but no answer code.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"DOUSHOU_CREATE_ROOM_REQUEST", Value=0x0500)]
            DOUSHOU_CREATE_ROOM_REQUEST = 0x0500,
            [ProtoBuf.ProtoEnum(Name=@"DOUSHOU_ROOM_INFO_NOTIFY", Value=1281)]
            DOUSHOU_ROOM_INFO_NOTIFY = 1281,
            [ProtoBuf.ProtoEnum(Name=@"DOUSHOU_PLAYER_EXEC_REQUEST", Value=1282)]
            DOUSHOU_PLAYER_EXEC_REQUEST = 1282,
            [ProtoBuf.ProtoEnum(Name=@"DOUSHOU_PLAYER_EXEC_NOTIFY", Value=1283)]
            DOUSHOU_PLAYER_EXEC_NOTIFY = 1283,
            [ProtoBuf.ProtoEnum(Name=@"DOUSHOU_END_GAME_NOTIFY", Value=1284)]
            DOUSHOU_END_GAME_NOTIFY = 1284,
            [ProtoBuf.ProtoEnum(Name=@"DOUSHOU_PROCESS_DATA_NOTIFY", Value=1285)]
            DOUSHOU_PROCESS_DATA_NOTIFY = 1285,
            /// <summary>
            /// 0x0511 is 1297, so the LIANLIANKAN codes fill 1297 to 1301. They follow the same
            /// create, room info, exec, process and end shape as the DOUSHOU block.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"LIANLIANKAN_CREATE_ROOM_REQUEST", Value=0x0511)]
            LIANLIANKAN_CREATE_ROOM_REQUEST = 0x0511,
            [ProtoBuf.ProtoEnum(Name=@"LIANLIANKAN_ROOM_INFO_NOTIFY", Value=1298)]
            LIANLIANKAN_ROOM_INFO_NOTIFY = 1298,
            [ProtoBuf.ProtoEnum(Name=@"LIANLIANKAN_PLAYER_EXEC_REQUEST", Value=1299)]
            LIANLIANKAN_PLAYER_EXEC_REQUEST = 1299,
            [ProtoBuf.ProtoEnum(Name=@"LIANLIANKAN_PROCESS_NOTIFY", Value=1300)]
            LIANLIANKAN_PROCESS_NOTIFY = 1300,
            [ProtoBuf.ProtoEnum(Name=@"LIANLIANKAN_END_GAME_NOTIFY", Value=1301)]
            LIANLIANKAN_END_GAME_NOTIFY = 1301,
            /// <summary>
            /// The VS codes start at 1312 (0x520). Requests fill 1312 to 1319, and most notifies
            /// start at 1328 (0x530).
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"VS_FIND_PLAYER_REQUEST", Value=1312)]
            VS_FIND_PLAYER_REQUEST = 1312,
            [ProtoBuf.ProtoEnum(Name=@"VS_YUE_REQUEST", Value=1313)]
            VS_YUE_REQUEST = 1313,
            [ProtoBuf.ProtoEnum(Name=@"VS_APPLY_YUE_REQUEST", Value=1314)]
            VS_APPLY_YUE_REQUEST = 1314,
            [ProtoBuf.ProtoEnum(Name=@"VS_QUIT_REQUEST", Value=1315)]
            VS_QUIT_REQUEST = 1315,
            [ProtoBuf.ProtoEnum(Name=@"VS_PLAYER_PREPARED_REQUEST", Value=1316)]
            VS_PLAYER_PREPARED_REQUEST = 1316,
            [ProtoBuf.ProtoEnum(Name=@"VS_RANDOM_GAME_REQUEST", Value=1317)]
            VS_RANDOM_GAME_REQUEST = 1317,
            [ProtoBuf.ProtoEnum(Name=@"VS_GAME_LOG_REQUEST", Value=1318)]
            VS_GAME_LOG_REQUEST = 1318,
            [ProtoBuf.ProtoEnum(Name=@"VS_GAME_LOG_ANSWER", Value=1319)]
            VS_GAME_LOG_ANSWER = 1319,
            [ProtoBuf.ProtoEnum(Name=@"VS_FIND_PLAYER_NOTIFY", Value=1328)]
            VS_FIND_PLAYER_NOTIFY = 1328,
            [ProtoBuf.ProtoEnum(Name=@"VS_BEI_YUE_NOTIFY", Value=1329)]
            VS_BEI_YUE_NOTIFY = 1329,
            [ProtoBuf.ProtoEnum(Name=@"VS_APPLY_YUE_NOTIFY", Value=1330)]
            VS_APPLY_YUE_NOTIFY = 1330,
            [ProtoBuf.ProtoEnum(Name=@"VS_PLAYER_QUIT_NOTIFY", Value=1331)]
            VS_PLAYER_QUIT_NOTIFY = 1331,
            [ProtoBuf.ProtoEnum(Name=@"VS_BEGIN_NOTIFY", Value=1332)]
            VS_BEGIN_NOTIFY = 1332,
            /// <summary>
            /// VS_RANDOM_GAME_ANSWER is 1333, away from its request at 1317, and VS_YUE_ANSWER
            /// below is 1337, away from VS_YUE_REQUEST at 1313.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"VS_RANDOM_GAME_ANSWER", Value=1333)]
            VS_RANDOM_GAME_ANSWER = 1333,
            [ProtoBuf.ProtoEnum(Name=@"VS_END_GAME_NOTIFY", Value=1336)]
            VS_END_GAME_NOTIFY = 1336,
            [ProtoBuf.ProtoEnum(Name=@"VS_YUE_ANSWER", Value=1337)]
            VS_YUE_ANSWER = 1337,
            [ProtoBuf.ProtoEnum(Name=@"VS_BEI_YUE_OFF_LINE_NOTIFY", Value=1344)]
            VS_BEI_YUE_OFF_LINE_NOTIFY = 1344,
            /// <summary>
            /// The VS game room, exec and process codes take 1349 to 1351 and 1352 (0x545 to
            /// 0x548). The number 1568, further down, also starts with VS_GAME.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"VS_GAME_ROOM_INFO_NOTIFY", Value=1349)]
            VS_GAME_ROOM_INFO_NOTIFY = 1349,
            [ProtoBuf.ProtoEnum(Name=@"VS_GAME_PLAYER_EXEC_REQUEST", Value=1350)]
            VS_GAME_PLAYER_EXEC_REQUEST = 1350,
            [ProtoBuf.ProtoEnum(Name=@"VS_GAME_PLAYER_EXEC_NOTIFY", Value=1351)]
            VS_GAME_PLAYER_EXEC_NOTIFY = 1351,
            [ProtoBuf.ProtoEnum(Name=@"VS_GAME_PROCESS_DATA_NOTIFY", Value=1352)]
            VS_GAME_PROCESS_DATA_NOTIFY = 1352,
            /// <summary>
            /// 1536 is 0x600, the start of the location, temporary message, role and like codes.
            /// This block runs to 1556 (0x614).
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"UPLOAD_LOCAL_INFO_REQUEST", Value=1536)]
            UPLOAD_LOCAL_INFO_REQUEST = 1536,
            [ProtoBuf.ProtoEnum(Name=@"NEAR_LOCAL_REQUEST", Value=1537)]
            NEAR_LOCAL_REQUEST = 1537,
            [ProtoBuf.ProtoEnum(Name=@"NEAR_LOCAL_ANSWER", Value=1538)]
            NEAR_LOCAL_ANSWER = 1538,
            [ProtoBuf.ProtoEnum(Name=@"QUIT_TMP_MSG_REQUEST", Value=1539)]
            QUIT_TMP_MSG_REQUEST = 1539,
            [ProtoBuf.ProtoEnum(Name=@"QUIT_TMP_MSG_NOTIFY", Value=1540)]
            QUIT_TMP_MSG_NOTIFY = 1540,
            [ProtoBuf.ProtoEnum(Name=@"UPDATE_ROLE_REQUEST", Value=1541)]
            UPDATE_ROLE_REQUEST = 1541,
            [ProtoBuf.ProtoEnum(Name=@"UPDATE_ROLE_ANSWER", Value=1542)]
            UPDATE_ROLE_ANSWER = 1542,
            [ProtoBuf.ProtoEnum(Name=@"SEND_LIKE_REQUEST", Value=1543)]
            SEND_LIKE_REQUEST = 1543,
            [ProtoBuf.ProtoEnum(Name=@"SEND_LIKE_NOTIFY", Value=1544)]
            SEND_LIKE_NOTIFY = 1544,
            [ProtoBuf.ProtoEnum(Name=@"SEND_UN_LIKE_REQUEST", Value=1545)]
            SEND_UN_LIKE_REQUEST = 1545,
            /// <summary>
            /// SEND_UN_LIKE_NOTIFY is 1552 (0x610) while its request is 1545 (0x609). The step
            /// follows the same 0 to 9 last-digit pattern.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"SEND_UN_LIKE_NOTIFY", Value=1552)]
            SEND_UN_LIKE_NOTIFY = 1552,
            [ProtoBuf.ProtoEnum(Name=@"LIKE_RELATION_SHOP_REQUEST", Value=1553)]
            LIKE_RELATION_SHOP_REQUEST = 1553,
            [ProtoBuf.ProtoEnum(Name=@"LIKE_RELATION_SHOP_ANSWER", Value=1554)]
            LIKE_RELATION_SHOP_ANSWER = 1554,
            [ProtoBuf.ProtoEnum(Name=@"GET_SYNOPSIS_PLAYER_INFO_REQUEST", Value=1555)]
            GET_SYNOPSIS_PLAYER_INFO_REQUEST = 1555,
            [ProtoBuf.ProtoEnum(Name=@"GET_SYNOPSIS_PLAYER_INFO_ANSWER", Value=1556)]
            GET_SYNOPSIS_PLAYER_INFO_ANSWER = 1556,
            /// <summary>
            /// VS_GAME_PLAYER_COUNT_DATA_NOTIFY is 1568 (0x620), the largest value here. The
            /// trailing comma lets a new member be added after it without editing this line. C#
            /// accepts two members with the same value without any error, and the values are not
            /// sorted, so check a new number against the whole list.
            /// </summary>
            [ProtoBuf.ProtoEnum(Name=@"VS_GAME_PLAYER_COUNT_DATA_NOTIFY", Value=1568)]
            VS_GAME_PLAYER_COUNT_DATA_NOTIFY = 1568,
           
    }
}
