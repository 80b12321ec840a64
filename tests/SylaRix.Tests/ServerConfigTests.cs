/*
 * Checks the server configuration store prepared by TestStore.Use: settings read by position, the
 * folder layout, user records, environments and email settings saved and read back, and licence
 * queries that report no licence.
 */
using System;
using System.IO;
using EVDARIA.Core;
using EVDARIA.ServerCore;
using GalreRel;
using Xunit;
using Config = EVDARIA.ServerCore.EVDARIAServerDataConfig;

namespace SylaRix.Tests
{
    public class ServerConfigTests
    {
        public ServerConfigTests()
        {
            TestStore.Use();
        }

        [Fact]
        public void SettingsAreReadByLinePosition()
        {
            var keys = (Config.EVDARIARegKeyEnum[])Enum.GetValues(typeof(Config.EVDARIARegKeyEnum));
            // The i-th enum value must read the i-th entry of TestStore.Settings, so reordering
            // either one breaks the mapping.
            for (int i = 0; i < keys.Length; i++)
                Assert.Equal(TestStore.Settings[i], Config.GetRegistryKeyValue(keys[i]));
        }

        [Fact]
        public void PrincipalDirectoriesAreCreated()
        {
            foreach (string folder in new[] { "Soluciones", "Conexiones", "Tareas", "Usuarios", "Datos", "Scripts" })
                Assert.True(Directory.Exists(Path.Combine(TestStore.Root, folder)), folder);
            // Paths come back with forward slashes and a trailing slash.
            Assert.Equal(TestStore.Root + "/Scripts/", Config.GetEVDARIAPath(Config.EVDARIAPathEnum.Scripts));
        }

        [Fact]
        public void UsersAreSetValidatedReadAndDeleted()
        {
            var user = new BrileVikUser { Username = @"DOMAIN\ana", Password = "pw" };
            Config.SetServerUser(user);
            Assert.True(Config.IsValidUser(@"DOMAIN\ana"));
            Assert.False(Config.IsValidUser("nobody"));
            // The forward-slash spelling of the domain user is also accepted as valid.
            Assert.True(Config.IsValidUser("DOMAIN/ana"));
            Assert.Equal("pw", Config.GetServerUser(@"DOMAIN\ana").Password);
            Assert.Contains(Config.GetServerUsers(), u => u.Username == @"DOMAIN\ana");
            // After deletion the user is no longer valid, and GetServerUser returns null.
            Config.DeleteServerUser(user);
            Assert.False(Config.IsValidUser(@"DOMAIN\ana"));
            Assert.Null(Config.GetServerUser(@"DOMAIN\ana"));
        }

        [Fact]
        public void EnvironmentsAndEmailConfigAreSavedAndReadBack()
        {
            var environments = new EVDARIAEnvironmentsContainer();
            environments.Environments.Add(new EVDARIAEnvironment { Name = "mrl", Url = "local", Description = "logs" });
            Config.SaveEnvironmentsContainer(environments);
            Assert.Equal("mrl", Config.GetEnvironmentsContainer().Environments[0].Name);

            var email = new GeneralDataValueContainer();
            email.GDValues.Add(new GeneralDataValue { DataMember = "SmtpHost", DataValue = "127.0.0.1" });
            Config.SetServerEmailConfig(email);
            Assert.Equal("127.0.0.1", Config.GetServerEmailConfig().GDValues[0].DataValue);
            // Saving an empty container again leaves no environments behind for other tests.
            Config.SaveEnvironmentsContainer(new EVDARIAEnvironmentsContainer());
        }

        [Fact]
        public void LicenceJobsRefuse()
        {
            Assert.False(Config.ValidateEVDARIALicense());
            Assert.False(Config.IsEvaluationLicense());
            Assert.Equal("Desconocido", Config.GetEVDARIALicenseStatus());
            Assert.False(Config.LicenseHasFeature(Config.EVDARIAFeatureEnum.CoreService));
            Assert.Null(Config.GetEVDARIALicenseData());
            // Deactivating with no licence throws InvalidOperationException rather than returning.
            Assert.Throws<InvalidOperationException>(() => Config.DeactivateCurrentLicense());
            // The machine code is the same on repeated calls and is 16 characters long.
            Assert.Equal(Config.GetMachineCode(), Config.GetMachineCode());
            Assert.Equal(16, Config.GetMachineCode().Length);
        }
    }
}
