-- First data: every function the program checks (src/Utils/FunctionsString.cs), an enabled
-- Administrator role holding all of them, and the user admin with password admin (CH_PASSWORD is
-- HCCalc.Utils.Encrypt.EncryptText("admin")).
INSERT INTO [Functions] ([CH_NAME], [CH_DESCRIPTION]) VALUES
    ('New Asset Management', 'Create new assets'),
    ('Remove Asset Management', 'Remove assets'),
    ('Asset Version Creation', 'Create new versions of an asset'),
    ('Other Users Assets View', 'View the assets of other users'),
    ('Other Users Assets Management', 'Manage the assets of other users'),
    ('Asset Approving', 'Approve assets'),
    ('Asset Promoting', 'Promote assets to another type'),
    ('Administration', 'Manage users and roles'),
    ('Notification of Asset Modified by Other User', 'Be notified when another user modifies an asset'),
    ('Notification of Asset New Version', 'Be notified of new asset versions'),
    ('Notification of Asset Promotion', 'Be notified of asset promotions'),
    ('Notification of Asset Approval', 'Be notified of asset approvals');
INSERT INTO [Roles] ([CH_NAME], [NM_STATUS], [DT_CREATION]) VALUES ('Administrator', 1, '2024-01-01 00:00:00');
INSERT INTO [RoleFunctions] ([NM_ID_ROLE], [NM_ID_FUNCTION]) SELECT r.[NM_ID], f.[NM_ID] FROM [Roles] r, [Functions] f WHERE r.[CH_NAME] = 'Administrator';
INSERT INTO [Users] ([CH_USERNAME], [CH_NAME], [CH_PASSWORD], [NM_ROLE], [DT_CREATION], [DT_MODIFICATION])
    SELECT 'admin', 'Administrator', 'fIdUH9Pz71AW4S1BGQDIemBGqOg=', [NM_ID], '2024-01-01 00:00:00', '2024-01-01 00:00:00' FROM [Roles] WHERE [CH_NAME] = 'Administrator';
