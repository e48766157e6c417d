// Request and response names of the endpoint files joined to their same-shape contract types.
global using ProjectBookmarksData = TaldeLin.Contracts.Generated.ProjectBookmarksPayload.ProjectBookmarksPayload;
global using ProjectBookmarksResponseData = TaldeLin.Contracts.Generated.ProjectBookmarksResponse.ProjectBookmarksResponse;
global using CalendarEventCreateRequest = TaldeLin.Contracts.Generated.CreateCalendarEvent.CreateCalendarEvent;
global using CalendarEventUpdateRequest = TaldeLin.Contracts.Generated.UpdateCalendarEvent.UpdateCalendarEvent;
global using ProjectDesignationCreateRequest = TaldeLin.Contracts.Generated.CreateProjectDesignation.CreateProjectDesignation;
global using ProjectDesignationUpdateRequest = TaldeLin.Contracts.Generated.UpdateProjectDesignation.UpdateProjectDesignation;
global using ProjectRankCreateRequest = TaldeLin.Contracts.Generated.CreateProjectRank.CreateProjectRank;
global using ProjectRankUpdateRequest = TaldeLin.Contracts.Generated.UpdateProjectRank.UpdateProjectRank;
global using ProjectAiKeyResponse = TaldeLin.Contracts.Generated.ProjectAiKeyStatus.ProjectAiKeyStatus;
global using InviteRow = TaldeLin.Contracts.Generated.Invite.Invite;
global using ProfileData = TaldeLin.Contracts.Generated.Employee.Employee;
global using ProfileUpdateMeResponse = TaldeLin.Contracts.Generated.Employee.Employee;
global using ProfileAvatarUploadUrlRequest = TaldeLin.Contracts.Generated.GroupPhotoUploadUrl.GroupPhotoUploadUrl;
global using ProjectLogoUploadUrlRequest = TaldeLin.Contracts.Generated.GroupPhotoUploadUrl.GroupPhotoUploadUrl;
global using BlogUploadUrlRequest = TaldeLin.Contracts.Generated.GroupPhotoUploadUrl.GroupPhotoUploadUrl;
global using CaseStudyUploadUrlRequest = TaldeLin.Contracts.Generated.GroupPhotoUploadUrl.GroupPhotoUploadUrl;
global using Attachment = TaldeLin.Contracts.Generated.Doc.Docattachments;
