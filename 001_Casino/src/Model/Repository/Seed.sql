-- The plainest data a start needs: one customer, its inventory web site (the web site's SITE_ID)
-- and an Employer user of that site (name admin, password admin). Safe to load again.
INSERT INTO dbo.Customer (ID, Name, Description)
VALUES ('11111111-1111-1111-1111-111111111111', 'Demo Company', 'Seeded customer') ON CONFLICT DO NOTHING;
INSERT INTO dbo.Site (ID, CustomerID, Name, Description, HostingURL, CurrentSiteType)
VALUES ('22222222-2222-2222-2222-222222222222', '11111111-1111-1111-1111-111111111111', 'Inventory',
        'Seeded inventory web site', 'http://localhost:8080/', 4) ON CONFLICT DO NOTHING;
INSERT INTO dbo.Users (ID, SiteID, Name, Password, Description, UserRole)
VALUES ('33333333-3333-3333-3333-333333333333', '22222222-2222-2222-2222-222222222222', 'admin', 'admin',
        'Seeded employer', 5) ON CONFLICT DO NOTHING;
