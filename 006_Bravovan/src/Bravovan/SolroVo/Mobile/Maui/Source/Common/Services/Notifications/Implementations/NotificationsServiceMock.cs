/*
 * Serves notification pages to the app from two collections built in code and kept on the
 * instance, one for the home feed and one for the inbox. GetNotifications is the entry point: a
 * request without a LobId goes to a freshly created AnonymousNotificationsServiceMock, and
 * otherwise NotificationsType picks the home or inbox path. Each of those paths slices a page,
 * fills TotalItems and then waits one second before returning. Both collections are created on
 * first access through their properties and reused afterwards. RemoveNotificationAsync and
 * MarkAsRead therefore change the same inbox objects that later inbox queries filter and page.
 * Only the inbox collection is changed after it is built; the home collection stays as first
 * built.
 */
using Newtonsoft.Json;
using static Bravovan.SolroVo.Mobile.Maui.Source.Common.Constants.AppEnums;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Exceptions;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.Authentication;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Manager.TextResource;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Common.FileStorage.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Requests;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Responses;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Notifications.Implementations;

/// <summary>
/// Implements INotificationsService entirely in memory. Every instance owns its own cached
/// collections, so removals and read flags last only as long as that instance and are not shared
/// with other instances.
/// </summary>
public class NotificationsServiceMock : INotificationsService
{
    /// <summary>
    /// Backing store for HomeNotificationItems. It is null until the property is first read, then
    /// holds the built response for the rest of the instance's life.
    /// </summary>
    private NotificationsResponse _homeNotificationItems;

    /// <summary>
    /// Backing store for MyInboxNotificationItems. It is null until first read; after that,
    /// RemoveNotificationAsync and MarkAsRead change the Items list held here in place.
    /// </summary>
    private NotificationsResponse _myInboxNotificationItems;

    /// <summary>
    /// Kept only to be passed on to each AnonymousNotificationsServiceMock created by
    /// GetNotifications and GetNotificationsForAnonymous.
    /// </summary>
    private readonly ITextResourceManager _textResourceManager;

    private readonly IAuthenticationManager _authenticationManager;

    /// <summary>
    /// Builds the 28-entry home feed on first read and returns the same response object on every
    /// later read. The dates are computed from DateTime.Now at build time, so they stay relative to
    /// that first access, not to each request.
    /// </summary>
    protected NotificationsResponse HomeNotificationItems
    {
        get
        {
            // The null check is the only guard against rebuilding. Once _homeNotificationItems is
            // set, none of the code below runs again for this instance.
            if (_homeNotificationItems == null)
            {
                // The response is filled completely in this local and published to the field only
                // at the end of the block, so the field never holds a half-filled response.
                NotificationsResponse notificationsResponse = new NotificationsResponse();
                // resourceBase64String and resourceBase64String2 are assigned unchanged as
                // ResourceBase64 of the entries in the third and fourth slots of each group of
                // four (IDs 3, 7, 11 and so on, and IDs 4, 8, 12 and so on).
                string resourceBase64String = "";
                string resourceBase64String2 = "";
                // Base64 text reused as ActionIconBase64 by every action built in this block, so
                // all home actions carry the same icon value.
                string resourceBase64String3 = "iVBORw0KGgoAAAANSUhEUgAAAEgAAABIBAMAAACnw650AAAALVBMVEVHcEwAJHkAJHkAIIAAJHkAJXoAJHoAJHgAIHgAJHoAI3kAJHkAJHoAJHkAJXrTJxLcAAAADnRSTlMAxvAQmzCAQCBgUOCwcLVqHnsAAAKCSURBVEjH7Za/a1RBEMfX/LjkNDmMmmh1CCGIQo6niKIGEW1CiuPFwkaQiIVgERKMWCWkENIFsbISCXaCaGnzCNhYSewtvKfGH3eZv8HZ2be7M7vv6R+gU+3Offbtd2ZnZ0+pf8hu3B6DN0fu/Qm5cBWM9Z5WMo/A29EK5hxwe1/K1FoCgmslTH9TMtBNY+imUXz3gdpYNfpPRcx+2mwuMbMVmu2E0DPtnfVBaOpr+CHNHGOOs9qxIKHr6NoVni30/JShZQD5Y+Ea1C4R4D5cNhUoOI2+Se5YDFcVievxeSvc3+pc8tMBF8nGkoz4oJ9uAnRoUIdOKkT88rM2wA8a9IlEnMED9JLwu1do1MDRuPPXuSg9WXcQy3NmFxvdxTER5GXhgb624z4nkCAva9NqRbsF8IVDThYexB4LdVtAVlbNpsZACw7qMVlDDGq6SBH6vOVlYW7ycqj/g5eFAwalHjLlboqCQX5IkJoBewR+jwiqlUGZPRUDDdI1JQ9unJQK1xkBOFkinEHzlKj1MAVtd1kR2tVMvhMlc9FVhD2W4pqOMugVwHEBTRc/jLCrjj9951CniFVdBvimogUNJkhsQeWbJx7yfaPJynfYVVCDCaLg4DlfMWkL2QlS6oDbQduaFVVnguge7PnZiPvui1nWfFrsshhRU1HD0L2H9yw8mG4SQk2Wb22XcNHhgBkIP6+376Rx85cdEnMLJ4RnPu7RozrVd5ijrm/DdqCgDaL/DmX6oMNYqPi79i28SGX+LsrKE6qSifs4PP9JNhcZINlYMQiav7GZ4L0bL306lwXztuIRfsmY6crnfCUrkHwuqf5jMPzxkM7PRPq3PxkPE/XfIvsNiLVKaApyUUsAAAAASUVORK5CYII=";
                // resourceBase64String4 and resourceBase64String5 become ResourceBase64 of the
                // first and second slots of each group of four (IDs 1, 5, 9 and so on, and IDs 2,
                // 6, 10 and so on).
                string resourceBase64String4 = "iVBORw0KGgoAAAANSUhEUgAAALEAAACyCAMAAAA6Y95ZAAAAV1BMVEVHcEz/3o//oUn/35D/35D/35D/4JD/y3j/yXL/35D/oUn/oEj/oEj/oUn/oEj/qFL/oUr/35H/////qlX/tWT/6NL/yHX/zJz/1YT/2LP/9+//uXj/w4r/37DWAAAAEHRSTlMA2umEqMdhNRbs0Z11vFX6UNmqpQAABRtJREFUeNrtnNt2qjAQhoGEBKp2BwOCh/d/zt0qKip2M6dA98p/2Yuur9M/k5lJSJJERUVFRUVFRUVFRUX9x7Krjy9tVmv7O2jdUJt1sWjcz8y9Klsvlnfl3mmzSHvYzP2g1fKA1+5nZZ+/xhF3ayyJt/hwE5Qtx81F5qZp/duAl+IMALBzH0sg/nAQZcUvA17A+ts4qGaO8srBlS15p1vc8rMOJ+Eqw1pjzPhyyZDETqrIsCpPq6vKXCtTkNLEQAKrz+o77ECptqRVJ2ZlM4rbB1sbwqqTsbIqq59V6iL5dDQVAXkv9iAC8/nCTOKtOkcWU77Iq1DAPFufrSYCewZijsVnqnAR/ha5ilOBgckdiQ4NTA1yGh6YluHKicA7x6lPeeCaFZgQ5DJkVuMIchnewrQg57M4glAQqZkcgd74ihlyxEBSnqilgBHTQzNngFElXDlngDG2MLMGGJOSy3kDDE/JZp6cRrBFyuSI+tgL8RdaxjZpuiP2216t8Cbycy4GxItCDLIFW90TilixJTUSsWUxBTCpkYhXHKaALnkSsWPIFEDg4/5wJW5OiPw2uUjWPMCnG+5Fey+2UaccwMdm+6zDUcrIJQNwux0T0M0ZrflgAIYiZ6QqCJTWjnfGpv3S3SG1RLJQ5I3DH54zhL8GfS+xh4ymCofxxGkk7CBzrfE7Huyf2YyZtkU4eYUmBnZIh7Fw+t4oAsQpea/r0+9o5A9BiKE93Thx25wlMK1PacvunSsEzxdSctvcYDIZgTgnD1txyRc/AcjJk4nXHUSWWBNd/FhW7I/yrlAM06phqXnYoyO9QVVCuHHVU3XctCjoFaraRIbnpd5sajHihOdY5rUJgbdNa0wPQphh1vunTu9wEmr0ckq//9SdNqS2yWJKevK+dXqINCzKmHkFy+niYG4Bapumn4WU/GcH7W0b5E/Hj0ZmO+2oD/C2afrgTUkcd1yRW/5U8bCHMJ53tOCCDnUMgiHuDz9efgw1MuS0SZOI2zdZYQts9CAHIZZEfBpPvR5KDDpsKinEb/r8E9AVsJNpTVp5o33etTHZS5hikC1QxKeRYq1uoJse8BpLylPP9+2Hv1dEjUSmGDYiO9oG9zqnr/m3j8eyvnO8yEeZdTdce8gNzjejEZ7eWMNv3VhqfXx8DTOg1cPcm87JpdBjA9K0kMkF5rNIy1DS+9uZKXCghbuanjK0TdhTXtyXp2Y+Yuzd2JLehSCJsZ+xGLqRccT4r5FTsi1QxIRL6Zbc6vVnH00DmFOQPjjNhS5E8xXy40H2QYGJ3zXpEDc0CXX8uwwXMMj0FwBsWCdzfJ2ng1yEJZUTo74IA/yH6fPHYIvvD9djBUUgX3jD9k2sDZIvasX3Fe95OiudL2qdJMzIslbepQmvtDByVybcyiVXnxcAvtTKQsi+kgC+IIsYYycELIbcVWkipVwgydVVlSdy0txbie+qSieSUsxHfF+/TSWysmcze7YAVyYRl+Iq5XbfvyjI01LnMFOt4c+8VaiHpQx1utXz5kkwFZcBPtLPZ/+GsfDQGtd5uMeFt6rS4E+NXZk7APQNtypVMoPs7eLIbgr1rrvfgdBzveVWDK94dru69n4U3dfdw5tDcz6XV+iRD3S6bndT17087GSSmWUmPsFwUb6M50DVxMdaSrWcV48L9c9Il3pxbweb/P2H7Kle6EvYhdHpE3aZ5mrx73Zbo/S3lDKmSKKioqKioqKioqKioqKioqKiogj6C2ZWcfV49fBtAAAAAElFTkSuQmCC";
                string resourceBase64String5 = "iVBORw0KGgoAAAANSUhEUgAAAKMAAACsCAMAAAAg5OxnAAAAWlBMVEVHcEwsp+Asp9/Q6P/T6f8rp98rp+Cc1vQrpt/T6f8mpuIrp98ppuDR6f/T6f/U7P/U6v/T6f8tp9////9Ar+Oa1fFbuud/ye3A4/uw3ffk9Pvz+v1uwut1xO4ItATSAAAAEXRSTlMAaN2vzLufEvDlJ4hGj28tVI5YDyYAAATwSURBVHja7ZzZdoMgEEAxGpfELCC4JPb/f7NpbI1pXAacQR64bz226T2zgWjLmMc1ksv1ej6dwijLOM+yLApP54szdteHF58gi07XZOPgncNJvYHoaTPNC8RvS83kBBfsiK52Dc8RNyA7WcwxN8WS5QrDpyV9xpN1hs+6vLhu+MOZslM4EhHZIIo4GkRVeck4JhT5DjkyofuKj3wnzpbiQBJ15JAoPtob0THj3HXJiJOB1TgnTgjOCLpyUjAW7wutIkpzR8SOCH1z5eScnR07eOsNrKfrplFV1ZYPWtXYzvZiGJuqlOIfUpaVqm1le35TW3996A1NW7hmQtPU84K/ml81+XKTTH5otSzYUTbEgZxKdSk0kIo0kKMb21rL8GnZEC6J2doY9hmvyebPSB0KQ1qqQH4MQ2HOUsIjFMdailV8kQTy7TNasRZZEwRy8AlKYFDhz8jXz0uBw1yDh6sclUBjZqJna+ZjKzCpcLc/IUY7f+YbtWt+drgNtuIj35hdc1k3trWHkNGBfqaEsChp1DWhoKLGWmsCQUeDk+xcCMuSmVuK45KanX1IiR3HdmtntxRHu1trjCf0imPDXKsgd8IGn9teDcW9sMNHScKffx2FLYwn5MGa4scmKHSrGEcXxcy5TH9mO3No7Ezuy93q6fFAbr7ZAbSNcw0z0jYUYZTvd6aqnbwIWxIJwljeB3c8VfGADy9W2oFM0DeN5b0oekl5/3Es1OhFaCAT7KYun1bNMIxFUY9ehAZy2TExUCxuv2WnOsdCvH2p9Fo7wV1i5K2Lm3yXKuR7XFutGZngdkxdDJIp1a34o66Gkneps9jgprotXm0sVfHG79F+Vfzr9OWuQU1118VdLZa8+E81SH+r0TWoXd39+nLQO+90vfKUv8GTvbzvSXXDqAZzcTSS5SCokGQv3xjqbKle7cCLcZ4xboCBhO7DdRYZ3oexmlDsekW+dOdLB3gIoLGfkK9JeJty7Mxq2CAvgSdnsWaq69cIGuV1/QYtSIboWPetUE87dnF+W3sWCjLCHD33/hffZxzbvnKBBRliOvYJLGcUuzJUsIJsYedm8FyXfd9Wc46v71CwgkywHevhZme6aUrYmi1hd9cmN/+zjoXmrVeIfqOA7KhAp2bJpo5fsJvCdEvHEnbSvN/SUcIOH/MtHQXwyUe6pSPwXC/f0hF6zpxu6BhQHYVv4Kjd2oiOR/Bzj+0cY6qH1ps4arbNvKMkctR6rjC7fXxsySSNo85j4QVFPcm91oPhHZailqSWI3QCARR1JGM9R1B3twUIjj8f/4pyt7Kl9QdQwLTJd+47PhJu9+lmbva2q1VL43ftj2DLSv1hppiu+OOPADgtG7NV2nQ8/u9x0LjsT34M35mMGaO3/A3kXVptGU1LNXg0Y7Flhqt4vNg+sqxMDVeWo9FBrzZHJMfltcecA0OD6uWfHUPkQBPKgKFCEcqUIZPjr+IxQwf7XaqU4p+TBM6HEfud4pTRkOwcnN90RbljdGANoZzQEalzYkYKxqRMGTEIK+OBkbN3a6Gm2FTGzAprinLPLGFelDGzx959RcNDl4DZRT/f6YFZ5+hotxiHcosgalZlwDYEdBQYs41ZPHHZJ2x7Zg8snTDsDtnGg7mLmUvkx/0wnOluf8yZixzy4BjHxyBPmMfj8Xg8Ho/H4/F4PB6Px/PkGxdRysyK7+YFAAAAAElFTkSuQmCC";
                // First action: ActionTypeId 1 with AppFunctionality 1 and an
                // AppFunctionalityRoute. Its ActionParameter is a literal JSON object with
                // MemberId and PlanID keys. It is placed only in the actions list.
                ActionResponse item = new ActionResponse
                {
                    ActionTypeId = 1L,
                    AppFunctionality = 1L,
                    AppFunctionalityRoute = "ContactUs",
                    ActionParameter = "{\"MemberId\":\"1234\",\"PlanID\":\"A1234\"}",
                    ActionTitle = "Redirigir a ContactUs 1",
                    ActionIconBase64 = resourceBase64String3
                };
                // Has the same type and functionality as item, but no AppFunctionalityRoute is
                // set, and its JSON parameter holds only MemberId. This one object is shared by
                // both actions and actions2.
                ActionResponse item2 = new ActionResponse
                {
                    ActionTypeId = 1L,
                    AppFunctionality = 1L,
                    ActionParameter = "{\"MemberId\":\"1234\"}",
                    ActionTitle = "Redirigir a Assistant",
                    ActionIconBase64 = resourceBase64String3
                };
                // Differs from item2 only in its title and in a JSON parameter that holds only
                // PlanID. It appears in actions2 alone.
                ActionResponse item3 = new ActionResponse
                {
                    ActionTypeId = 1L,
                    AppFunctionality = 1L,
                    ActionParameter = "{\"PlanID\":\"1234\"}",
                    ActionTitle = "Redirigir a ContactUs 2",
                    ActionIconBase64 = resourceBase64String3
                };
                // Built by property assignment rather than an initializer, with ActionTypeId 3 and
                // AppFunctionality 2. It is the only member of actions3, so every notification
                // given actions3 points at this same object.
                ActionResponse actionResponse = new ActionResponse();
                actionResponse.ActionTypeId = 3L;
                actionResponse.AppFunctionality = 2L;
                // FileFilter whose JSON form becomes the ActionParameter of both actionResponse
                // and item4. JsonConvert.SerializeObject produces a string snapshot, so editing
                // obj afterwards would not change either stored parameter.
                FileFilter obj = new FileFilter
                {
                    FileName = "test.pdf",
                    FileBlob = "asdhaskjdh kajsdh kjashdk jahsk"
                };
                // Serialized here once. item4 below serializes the same obj again and gets an
                // identical string, because obj is not changed in between.
                actionResponse.ActionParameter = JsonConvert.SerializeObject(obj);
                actionResponse.ActionTitle = "Ver PDF";
                actionResponse.ActionIconBase64 = resourceBase64String3;
                // Shares ActionTypeId 3 and the same serialized FileFilter parameter with
                // actionResponse, but sets no AppFunctionality, leaving that property at its
                // ActionResponse default. It is placed only in actions.
                ActionResponse item4 = new ActionResponse
                {
                    ActionTypeId = 3L,
                    ActionTitle = "Redirección a web externa",
                    ActionParameter = JsonConvert.SerializeObject(obj),
                    ActionIconBase64 = resourceBase64String3
                };
                // The three action lists are single List instances assigned to many notifications
                // by reference. actions goes to IDs 1, 5, 6, 9, 10, 13, 14, 17, 18, 21, 22, 25 and
                // 26. Adding or removing an action through one notification's Actions changes it
                // for every notification holding that list.
                List<ActionResponse> actions = new List<ActionResponse> { item, item2, item4 };
                // actions2 is used by ID 2 and by the third-slot entries from ID 7 on (7, 11, 15,
                // 19, 23, 27).
                List<ActionResponse> actions2 = new List<ActionResponse> { item2, item3 };
                // actions3 is used by IDs 3 and 4 and by the fourth-slot entries from ID 8 on (8,
                // 12, 16, 20, 24, 28).
                List<ActionResponse> actions3 = new List<ActionResponse> { actionResponse };
                // The list is ordered by NotificationId 1 through 28. GetHomeNotifications pages
                // it in exactly this order with no sorting, so page contents follow list position,
                // not CreationDate.
                notificationsResponse.Items = new List<Notification>
                {
                    new Notification
                    {
                        // Entries repeat a cycle of four: slots one and two use numeric type 4,
                        // slot three uses 5 and slot four uses 6. Enum.Parse on the digit string
                        // yields the NotificationType whose underlying value is that number, the
                        // same result as a cast. CreationDate subtracts the ID as days for the
                        // first two slots, as months for the third and as years for the fourth.
                        // For ID 7 that is seven months before build time. Every home entry has
                        // Read = true and ResourceType 1.
                        NotificationId = 1L,
                        Title = "New Invoice",
                        Description = "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua. Ut enim ad minim veniam, quis nostrud exercitation ullamco laboris nisi ut aliquip ex ea commodo consequat. Duis aute irure dolor in reprehenderit in voluptate velit esse cillum dolore eu fugiat nulla pariatur. Excepteur sint occaecat cupidatat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum.",
                        CreationDate = DateTime.Now.AddDays(-1.0),
                        ResourceBase64 = resourceBase64String4,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 2L,
                        Title = "Clinical Reminder",
                        Description = "Remember to get your colectoral cancer screening as soon as possible.",
                        CreationDate = DateTime.Now.AddDays(-2.0),
                        ResourceBase64 = resourceBase64String5,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions2
                    },
                    new Notification
                    {
                        NotificationId = 3L,
                        Description = "Reminder to get a colectoral cancer screening as soon as possible",
                        CreationDate = DateTime.Now.AddMonths(-3),
                        Title = "Carlos Mendez",
                        ResourceBase64 = resourceBase64String,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 5.ToString()),
                        Read = true,
                        Actions = actions3
                    },
                    new Notification
                    {
                        NotificationId = 4L,
                        Title = "Monkeypox",
                        Description = "In June of 2022, the Department of Health of Puerto Rico confirmed the first case of Monkeypox...",
                        CreationDate = DateTime.Now.AddYears(-4),
                        ResourceBase64 = resourceBase64String2,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 6.ToString()),
                        Read = true,
                        Actions = actions3
                    },
                    new Notification
                    {
                        NotificationId = 5L,
                        Title = "New Invoice",
                        Description = "Your current balance is 120.5 expiring on 20/07/2022",
                        CreationDate = DateTime.Now.AddDays(-5.0),
                        ResourceBase64 = resourceBase64String4,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 6L,
                        Title = "Clinical Reminder",
                        Description = "Remember to get your colectoral cancer screening as soon as possible.",
                        CreationDate = DateTime.Now.AddDays(-6.0),
                        ResourceBase64 = resourceBase64String5,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 7L,
                        Description = "Reminder to get a colectoral cancer screening as soon as possible",
                        CreationDate = DateTime.Now.AddMonths(-7),
                        Title = "Carlos Mendez",
                        ResourceBase64 = resourceBase64String,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 5.ToString()),
                        Read = true,
                        Actions = actions2
                    },
                    new Notification
                    {
                        NotificationId = 8L,
                        Title = "8 - Monkeypox",
                        Description = "In June of 2022, the Department of Health of Puerto Rico confirmed the first case of Monkeypox...",
                        CreationDate = DateTime.Now.AddYears(-8),
                        ResourceBase64 = resourceBase64String2,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 6.ToString()),
                        Read = true,
                        Actions = actions3
                    },
                    new Notification
                    {
                        NotificationId = 9L,
                        Title = "9 - New Invoice",
                        Description = "Your current balance is 120.5 expiring on 20/07/2022",
                        CreationDate = DateTime.Now.AddDays(-9.0),
                        ResourceBase64 = resourceBase64String4,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 10L,
                        Title = "10 - Clinical Reminder",
                        Description = "Remember to get your colectoral cancer screening as soon as possible.",
                        CreationDate = DateTime.Now.AddDays(-10.0),
                        ResourceBase64 = resourceBase64String5,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 11L,
                        Description = "Reminder to get a colectoral cancer screening as soon as possible",
                        CreationDate = DateTime.Now.AddMonths(-11),
                        Title = "11 - Carlos Mendez",
                        ResourceBase64 = resourceBase64String,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 5.ToString()),
                        Read = true,
                        Actions = actions2
                    },
                    new Notification
                    {
                        NotificationId = 12L,
                        Title = "12 - Monkeypox",
                        Description = "In June of 2022, the Department of Health of Puerto Rico confirmed the first case of Monkeypox...",
                        CreationDate = DateTime.Now.AddYears(-12),
                        ResourceBase64 = resourceBase64String2,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 6.ToString()),
                        Read = true,
                        Actions = actions3
                    },
                    new Notification
                    {
                        NotificationId = 13L,
                        Title = "13 - New Invoice",
                        Description = "Your current balance is 120.5 expiring on 20/07/2022",
                        CreationDate = DateTime.Now.AddDays(-13.0),
                        ResourceBase64 = resourceBase64String4,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 14L,
                        Title = "14 - Clinical Reminder",
                        Description = "Remember to get your colectoral cancer screening as soon as possible.",
                        CreationDate = DateTime.Now.AddDays(-14.0),
                        ResourceBase64 = resourceBase64String5,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 15L,
                        Description = "Reminder to get a colectoral cancer screening as soon as possible",
                        CreationDate = DateTime.Now.AddMonths(-15),
                        Title = "15 - Carlos Mendez",
                        ResourceBase64 = resourceBase64String,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 5.ToString()),
                        Read = true,
                        Actions = actions2
                    },
                    new Notification
                    {
                        NotificationId = 16L,
                        Title = "16 - Monkeypox",
                        Description = "In June of 2022, the Department of Health of Puerto Rico confirmed the first case of Monkeypox...",
                        CreationDate = DateTime.Now.AddYears(-16),
                        ResourceBase64 = resourceBase64String2,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 6.ToString()),
                        Read = true,
                        Actions = actions3
                    },
                    new Notification
                    {
                        NotificationId = 17L,
                        Title = "17 - New Invoice",
                        Description = "Your current balance is 120.5 expiring on 20/07/2022",
                        CreationDate = DateTime.Now.AddDays(-17.0),
                        ResourceBase64 = resourceBase64String4,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 18L,
                        Title = "18 - Clinical Reminder",
                        Description = "Remember to get your colectoral cancer screening as soon as possible.",
                        CreationDate = DateTime.Now.AddDays(-18.0),
                        ResourceBase64 = resourceBase64String5,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 19L,
                        Description = "Reminder to get a colectoral cancer screening as soon as possible",
                        CreationDate = DateTime.Now.AddMonths(-19),
                        Title = "19 - Carlos Mendez",
                        ResourceBase64 = resourceBase64String,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 5.ToString()),
                        Read = true,
                        Actions = actions2
                    },
                    new Notification
                    {
                        NotificationId = 20L,
                        Title = "20 - Monkeypox",
                        Description = "In June of 2022, the Department of Health of Puerto Rico confirmed the first case of Monkeypox...",
                        CreationDate = DateTime.Now.AddYears(-20),
                        ResourceBase64 = resourceBase64String2,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 6.ToString()),
                        Read = true,
                        Actions = actions3
                    },
                    new Notification
                    {
                        NotificationId = 21L,
                        Title = "21 - New Invoice",
                        Description = "Your current balance is 120.5 expiring on 20/07/2022",
                        CreationDate = DateTime.Now.AddDays(-21.0),
                        ResourceBase64 = resourceBase64String4,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 22L,
                        Title = "22 - Clinical Reminder",
                        Description = "Remember to get your colectoral cancer screening as soon as possible.",
                        CreationDate = DateTime.Now.AddDays(-22.0),
                        ResourceBase64 = resourceBase64String5,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 23L,
                        Description = "Reminder to get a colectoral cancer screening as soon as possible",
                        CreationDate = DateTime.Now.AddMonths(-23),
                        Title = "23 - Carlos Mendez",
                        ResourceBase64 = resourceBase64String,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 5.ToString()),
                        Read = true,
                        Actions = actions2
                    },
                    new Notification
                    {
                        NotificationId = 24L,
                        Title = "24 - Monkeypox",
                        Description = "In June of 2022, the Department of Health of Puerto Rico confirmed the first case of Monkeypox...",
                        CreationDate = DateTime.Now.AddYears(-24),
                        ResourceBase64 = resourceBase64String2,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 6.ToString()),
                        Read = true,
                        Actions = actions3
                    },
                    new Notification
                    {
                        NotificationId = 25L,
                        Title = "25 - New Invoice",
                        Description = "Your current balance is 120.5 expiring on 20/07/2022",
                        CreationDate = DateTime.Now.AddDays(-25.0),
                        ResourceBase64 = resourceBase64String4,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 26L,
                        Title = "26 - Clinical Reminder",
                        Description = "Remember to get your colectoral cancer screening as soon as possible.",
                        CreationDate = DateTime.Now.AddDays(-26.0),
                        ResourceBase64 = resourceBase64String5,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 4.ToString()),
                        Read = true,
                        Actions = actions
                    },
                    new Notification
                    {
                        NotificationId = 27L,
                        Description = "Reminder to get a colectoral cancer screening as soon as possible",
                        CreationDate = DateTime.Now.AddMonths(-27),
                        Title = "27 - Carlos Mendez",
                        ResourceBase64 = resourceBase64String,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 5.ToString()),
                        Read = true,
                        Actions = actions2
                    },
                    new Notification
                    {
                        NotificationId = 28L,
                        Title = "28 - Monkeypox",
                        Description = "In June of 2022, the Department of Health of Puerto Rico confirmed the first case of Monkeypox...",
                        CreationDate = DateTime.Now.AddYears(-28),
                        ResourceBase64 = resourceBase64String2,
                        ResourceType = 1,
                        NotificationType = (NotificationType)Enum.Parse(typeof(NotificationType), 6.ToString()),
                        Read = true,
                        Actions = actions3
                    }
                };
                // Published only after the whole response is built. From here on, the getter
                // returns this cached object.
                _homeNotificationItems = notificationsResponse;
            }

            // Callers receive the cached object itself, not a copy. Any change they make to its
            // Items or to a Notification inside it is seen by later reads.
            return _homeNotificationItems;
        }
    }

    /// <summary>
    /// Builds the 30-entry inbox on first read and caches it. RemoveNotificationAsync, MarkAsRead
    /// or GetMyInboxNotifications can be the first access that triggers the build. Unlike the home
    /// feed, this collection is edited afterwards by RemoveNotificationAsync and MarkAsRead.
    /// </summary>
    protected NotificationsResponse MyInboxNotificationItems
    {
        get
        {
            // The inbox is built only when the field is null. Once it is built, this block is
            // skipped, so earlier removals and read flags persist.
            if (_myInboxNotificationItems == null)
            {
                // Base64 text used as ActionIconBase64 by both inbox actions.
                string resourceBase64String = "iVBORw0KGgoAAAANSUhEUgAAAEgAAABIBAMAAACnw650AAAALVBMVEVHcEwAJHkAJHkAIIAAJHkAJXoAJHoAJHgAIHgAJHoAI3kAJHkAJHoAJHkAJXrTJxLcAAAADnRSTlMAxvAQmzCAQCBgUOCwcLVqHnsAAAKCSURBVEjH7Za/a1RBEMfX/LjkNDmMmmh1CCGIQo6niKIGEW1CiuPFwkaQiIVgERKMWCWkENIFsbISCXaCaGnzCNhYSewtvKfGH3eZv8HZ2be7M7vv6R+gU+3Offbtd2ZnZ0+pf8hu3B6DN0fu/Qm5cBWM9Z5WMo/A29EK5hxwe1/K1FoCgmslTH9TMtBNY+imUXz3gdpYNfpPRcx+2mwuMbMVmu2E0DPtnfVBaOpr+CHNHGOOs9qxIKHr6NoVni30/JShZQD5Y+Ea1C4R4D5cNhUoOI2+Se5YDFcVievxeSvc3+pc8tMBF8nGkoz4oJ9uAnRoUIdOKkT88rM2wA8a9IlEnMED9JLwu1do1MDRuPPXuSg9WXcQy3NmFxvdxTER5GXhgb624z4nkCAva9NqRbsF8IVDThYexB4LdVtAVlbNpsZACw7qMVlDDGq6SBH6vOVlYW7ycqj/g5eFAwalHjLlboqCQX5IkJoBewR+jwiqlUGZPRUDDdI1JQ9unJQK1xkBOFkinEHzlKj1MAVtd1kR2tVMvhMlc9FVhD2W4pqOMugVwHEBTRc/jLCrjj9951CniFVdBvimogUNJkhsQeWbJx7yfaPJynfYVVCDCaLg4DlfMWkL2QlS6oDbQduaFVVnguge7PnZiPvui1nWfFrsshhRU1HD0L2H9yw8mG4SQk2Wb22XcNHhgBkIP6+376Rx85cdEnMLJ4RnPu7RozrVd5ijrm/DdqCgDaL/DmX6oMNYqPi79i28SGX+LsrKE6qSifs4PP9JNhcZINlYMQiav7GZ4L0bL306lwXztuIRfsmY6crnfCUrkHwuqf5jMPzxkM7PRPq3PxkPE/XfIvsNiLVKaApyUUsAAAAASUVORK5CYII=";
                // Filled in this local and stored in the field only after Items is assigned.
                NotificationsResponse notificationsResponse = new NotificationsResponse();
                // The single ContactUs action shared by every inbox notification. Each
                // notification gets its own new List, but the ActionResponse inside it is this
                // same object.
                ActionResponse item = new ActionResponse
                {
                    ActionTypeId = 1L,
                    AppFunctionality = 1L,
                    AppFunctionalityRoute = "ContactUs",
                    ActionParameter = "{\"MemberId\":\"1234\",\"PlanID\":\"A1234\"}",
                    ActionTitle = "Redirigir a ContactUs",
                    ActionIconBase64 = resourceBase64String
                };
                // File action with ActionTypeId 3 and AppFunctionality 2. It is attached only to
                // the notification with ID 1, next to item.
                ActionResponse actionResponse = new ActionResponse();
                actionResponse.ActionTypeId = 3L;
                actionResponse.AppFunctionality = 2L;
                // Its JSON serialization below becomes the file action's ActionParameter, fixed as
                // a string at that moment.
                FileFilter obj = new FileFilter
                {
                    FileName = "test.pdf",
                    FileBlob = "asdhaskjdh kajsdh kjashdk jahsk"
                };
                // The JSON string stored here is the whole parameter for the file action. Nothing
                // else in this class reads or parses it.
                actionResponse.ActionParameter = JsonConvert.SerializeObject(obj);
                actionResponse.ActionTitle = "Ver PDF";
                actionResponse.ActionIconBase64 = resourceBase64String;
                // Thirty entries with NotificationId 1 to 30 in list order. Read is false only for
                // IDs 1, 3 and 30, so an unread query counts 3 items and a read query counts 27.
                // These entries set no ResourceBase64, ResourceType or NotificationType.
                notificationsResponse.Items = new List<Notification>
                {
                    new Notification
                    {
                        // Titles and descriptions repeat a cycle of five, and from ID 6 on the ID
                        // is prefixed to the title. CreationDate is one day, two days or one year
                        // back depending on the slot, computed from DateTime.Now when the list is
                        // built.
                        NotificationId = 1L,
                        Title = "Carlos Mendez",
                        Description = "Approved new dependent request",
                        CreationDate = DateTime.Now.AddDays(-1.0),
                        Read = false,
                        Actions = new List<ActionResponse> { item, actionResponse }
                    },
                    new Notification
                    {
                        NotificationId = 2L,
                        Title = "Service #12345",
                        Description = "Preauthorization rejected",
                        CreationDate = DateTime.Now.AddDays(-2.0),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 3L,
                        Title = "Care plan 2023",
                        Description = "New available coverage",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = false,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 4L,
                        Title = "ID card duplicate",
                        Description = "Digital ID is ready for delivery",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 5L,
                        Title = "Service #54321",
                        Description = "Preauthorization approved",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 6L,
                        Title = "6 - Carlos Mendez",
                        Description = "Approved new dependent request",
                        CreationDate = DateTime.Now.AddDays(-1.0),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 7L,
                        Title = "7 - Service #12345",
                        Description = "Preauthorization rejected",
                        CreationDate = DateTime.Now.AddDays(-2.0),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 8L,
                        Title = "8 - Care plan 2023",
                        Description = "New available coverage",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 9L,
                        Title = "9 - ID card duplicate",
                        Description = "Digital ID is ready for delivery",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 10L,
                        Title = "10 - Service #54321",
                        Description = "Preauthorization approved",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 11L,
                        Title = "11 - Carlos Mendez",
                        Description = "Approved new dependent request",
                        CreationDate = DateTime.Now.AddDays(-1.0),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 12L,
                        Title = "12 - Service #12345",
                        Description = "Preauthorization rejected",
                        CreationDate = DateTime.Now.AddDays(-2.0),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 13L,
                        Title = "13 - Care plan 2023",
                        Description = "New available coverage",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 14L,
                        Title = "14 - ID card duplicate",
                        Description = "Digital ID is ready for delivery",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 15L,
                        Title = "15 - Service #54321",
                        Description = "Preauthorization approved",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 16L,
                        Title = "16 - Carlos Mendez",
                        Description = "Approved new dependent request",
                        CreationDate = DateTime.Now.AddDays(-1.0),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 17L,
                        Title = "17 - Service #12345",
                        Description = "Preauthorization rejected",
                        CreationDate = DateTime.Now.AddDays(-2.0),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 18L,
                        Title = "18 - Care plan 2023",
                        Description = "New available coverage",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 19L,
                        Title = "19 - ID card duplicate",
                        Description = "Digital ID is ready for delivery",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 20L,
                        Title = "20 - Service #54321",
                        Description = "Preauthorization approved",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 21L,
                        Title = "21 - Carlos Mendez",
                        Description = "Approved new dependent request",
                        CreationDate = DateTime.Now.AddDays(-1.0),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 22L,
                        Title = "22 - Service #12345",
                        Description = "Preauthorization rejected",
                        CreationDate = DateTime.Now.AddDays(-2.0),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 23L,
                        Title = "23 - Care plan 2023",
                        Description = "New available coverage",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 24L,
                        Title = "24 - ID card duplicate",
                        Description = "Digital ID is ready for delivery",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 25L,
                        Title = "25 - Service #54321",
                        Description = "Preauthorization approved",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 26L,
                        Title = "26 - Carlos Mendez",
                        Description = "Approved new dependent request",
                        CreationDate = DateTime.Now.AddDays(-1.0),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 27L,
                        Title = "27 - Service #12345",
                        Description = "Preauthorization rejected",
                        CreationDate = DateTime.Now.AddDays(-2.0),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 28L,
                        Title = "28 - Care plan 2023",
                        Description = "New available coverage",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 29L,
                        Title = "29 - ID card duplicate",
                        Description = "Digital ID is ready for delivery",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = true,
                        Actions = new List<ActionResponse> { item }
                    },
                    new Notification
                    {
                        NotificationId = 30L,
                        Title = "30 - Service #54321",
                        Description = "Preauthorization approved",
                        CreationDate = DateTime.Now.AddYears(-1),
                        Read = false,
                        Actions = new List<ActionResponse> { item }
                    }
                };
                // Stored only after the list is complete. Later removals and read changes operate
                // on this Items list.
                _myInboxNotificationItems = notificationsResponse;
            }

            // Returns the cached instance, which RemoveNotificationAsync and MarkAsRead modify in
            // place.
            return _myInboxNotificationItems;
        }
    }

    /// <summary>
    /// Takes only the text resource manager, which is stored for later hand-off to the anonymous
    /// implementation.
    /// </summary>
    public NotificationsServiceMock(ITextResourceManager textResourceManager)
    {
        _textResourceManager = textResourceManager;
    }

    /// <summary>
    /// Entry point for fetching a page. A request with no LobId is answered by the anonymous
    /// implementation using the same request; otherwise NotificationsType selects the home or inbox
    /// path. Any other NotificationsType value returns the NotificationsResponse created below with
    /// neither Items nor TotalItems set here.
    /// </summary>
    public async Task<NotificationsResponse> GetNotifications(GetNotificationsRequest notificationsRequest)
    {
        // LobId is checked before NotificationsType, so a home or inbox request without a LobId
        // still goes to the anonymous path.
        if (!notificationsRequest.LobId.HasValue)
        {
            // A new anonymous instance is created on every such call, so nothing it holds carries
            // over between calls. It receives the same text resource manager this instance was
            // built with.
            AnonymousNotificationsServiceMock anonymousNotificationsServiceMock = new AnonymousNotificationsServiceMock(_textResourceManager);
            return await anonymousNotificationsServiceMock.GetNotifications(notificationsRequest);
        }

        // Default result for NotificationsType values the switch does not match. It is returned
        // just as its constructor creates it.
        NotificationsResponse response = new NotificationsResponse();
        // The switch matches only the two values below and has no default branch, so unmatched
        // types fall through and return the response created above.
        switch (notificationsRequest.NotificationsType)
        {
            // Home path: pages the home feed and ignores the request's Read value.
            case NotificationType.HomeNotifications:
                response = await GetHomeNotifications(notificationsRequest);
                break;
            // Inbox path: filters by the request's Read value before paging.
            case NotificationType.MyInboxNotifications:
                response = await GetMyInboxNotifications(notificationsRequest);
                break;
        }

        return response;
    }

    /// <summary>
    /// Deletes an inbox notification by ID from the cached list, which only the inbox collection
    /// holds. An ID that exists only in the home feed, or nowhere, leaves everything unchanged and
    /// raises no error.
    /// </summary>
    public async Task RemoveNotificationAsync(long notificationId, string userRoleId)
    {
        // Awaited first, so the list is read and changed only after this call completes. If the
        // call throws, nothing is removed.
        await HttpClientHelperMock.MockHttpRequest();
        // FirstOrDefault returns the first match in list order, or null. IDs are unique in the
        // built list, so at most one entry matches.
        Notification notification = MyInboxNotificationItems.Items.FirstOrDefault((Notification x) => x.NotificationId == notificationId);
        // A null result means no inbox entry has that ID, and the method then completes without
        // removing anything.
        if (notification != null)
        {
            // List.Remove drops the same object reference found above. Example: removing ID 3
            // leaves 29 inbox entries, and an unread query then reports TotalItems 2 instead of 3.
            MyInboxNotificationItems.Items.Remove(notification);
        }
    }

    /// <summary>
    /// Marks an inbox notification as read in the cached list and ignores unknown IDs. The change
    /// moves the item from unread to read results in later inbox queries.
    /// </summary>
    public async Task MarkAsRead(long notificationId, string userRoleId)
    {
        await HttpClientHelperMock.MockHttpRequest();
        // Same lookup as RemoveNotificationAsync: the first inbox entry with that ID, or null.
        Notification notification = MyInboxNotificationItems.Items.FirstOrDefault((Notification x) => x.NotificationId == notificationId);
        if (notification != null)
        {
            // After the build, this is the only place that writes Read, and it only sets true.
            // Example: MarkAsRead(1) makes an unread query return IDs 3 and 30 with TotalItems 2,
            // and a read query then reports TotalItems 28.
            notification.Read = true;
        }
    }

    /// <summary>
    /// Fetches the first page of ten anonymous notifications from a new
    /// AnonymousNotificationsServiceMock. The result does not depend on LobId, notification type or
    /// read state.
    /// </summary>
    public async Task<NotificationsResponse> GetNotificationsForAnonymous()
    {
        AnonymousNotificationsServiceMock anonymousNotificationsServiceMock = new AnonymousNotificationsServiceMock(_textResourceManager);
        // Only PageNumber and PageSize are set. Other request properties keep their defaults for
        // the anonymous implementation to interpret.
        GetNotificationsRequest notificationsRequest = new GetNotificationsRequest
        {
            PageNumber = 1,
            PageSize = 10
        };
        return await anonymousNotificationsServiceMock.GetNotifications(notificationsRequest);
    }

    /// <summary>
    /// Returns one page of inbox notifications whose Read flag equals the request's, plus the count
    /// of all such notifications before paging.
    /// </summary>
    private async Task<NotificationsResponse> GetMyInboxNotifications(GetNotificationsRequest notificationsRequest)
    {
        NotificationsResponse response = new NotificationsResponse();
        // The filter runs first, then Skip((PageNumber - 1) * PageSize) and Take(PageSize), then
        // ToList materializes the page. Example with Read = true, PageNumber 2, PageSize 10: the
        // 27 read items are IDs 2 and 4 through 29. Skipping 10 reaches ID 13, so the page holds
        // IDs 13 to 22, and PageNumber 3 gives IDs 23 to 29. With a positive PageSize, a
        // PageNumber of 1 or less skips nothing. A PageSize of 0 or less makes Take return an
        // empty page.
        response.Items = (from x in MyInboxNotificationItems.Items
            where x.Read == notificationsRequest.Read
            select x).Skip((notificationsRequest.PageNumber - 1) * notificationsRequest.PageSize).Take(notificationsRequest.PageSize)
            .ToList();
        // TotalItems applies the same filter again over the whole list, so it reports all matching
        // items regardless of page; in the example above it is 27.
        response.TotalItems = (from x in MyInboxNotificationItems.Items
            where x.Read == notificationsRequest.Read
            select x).ToList().Count;
        // The one-second wait comes after the page is materialized, so the set of returned items
        // is fixed before the delay. Its Notification objects are still the cached ones, so a
        // MarkAsRead during the wait changes their Read value.
        await Task.Delay(1000);
        return response;
    }

    /// <summary>
    /// Returns one page of the home feed in list order. The request's Read value plays no part.
    /// </summary>
    private async Task<NotificationsResponse> GetHomeNotifications(GetNotificationsRequest notificationsRequest)
    {
        NotificationsResponse response = new NotificationsResponse();
        // Example: PageNumber 3, PageSize 10 skips 20 entries and returns IDs 21 to 28, eight
        // items; PageNumber 4 returns an empty list. The same Skip and Take edge cases as the
        // inbox path apply.
        response.Items = HomeNotificationItems.Items.Skip((notificationsRequest.PageNumber - 1) * notificationsRequest.PageSize).Take(notificationsRequest.PageSize)
            .ToList();
        // A literal that equals the 28 entries built above. It is not derived from the list.
        response.TotalItems = 28;
        // Same one-second wait as the inbox path, applied after the page is taken.
        await Task.Delay(1000);
        return response;
    }
}
