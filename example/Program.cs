/*
 * Deletes the temp database file, points SDA_DB at it and runs schema.sql on a new context. It
 * then drives the religion manager through create, list, update, a code clash, lock, unlock and
 * delete, and finally sets and reads the language through the token manager. Each step prints its
 * result and any messages param collected, then clears them, so a line shows only its own step's
 * messages.
 */
using Inventec.Core;
using Microsoft.EntityFrameworkCore;
using SDA.EFMODEL.DataModels;
using SDA.MANAGER.Core.SdaReligion.Get;
using SDA.MANAGER.Manager;
using SDA.MANAGER.Token;
using System;
using System.Collections.Generic;
using System.IO;

// The library's example: a fresh database from the schema file, then the religion catalogue and
// the user's language through their managers.
string file = Path.Combine(Path.GetTempPath(), "sda-example.db");
File.Delete(file);
Environment.SetEnvironmentVariable("SDA_DB", "Data Source=" + file);
using (var context = new SDA.DAO.Base.AppContext())
{
    context.Database.ExecuteSqlRaw(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
}

CommonParam param = new CommonParam();
SdaReligionManager manager = new SdaReligionManager(param);
void Show(string step, object result)
{
    Console.WriteLine(step + ": " + (result ?? "null") + (param.Messages.Count > 0 ? " [" + string.Join(", ", param.Messages) + "]" : ""));
    param.Messages.Clear();
}

SDA_RELIGION buddhism = new SDA_RELIGION { RELIGION_CODE = "PG", RELIGION_NAME = "Phat giao" };
SDA_RELIGION catholic = new SDA_RELIGION { RELIGION_CODE = "TCG", RELIGION_NAME = "Thien chua giao" };
Show("create PG", manager.Create(buddhism) != null);
Show("create TCG", manager.Create(catholic) != null);
List<SDA_RELIGION> list = manager.Get<List<SDA_RELIGION>>(new SdaReligionFilterQuery { ORDER_FIELD = "RELIGION_CODE", ORDER_DIRECTION = "ASC" });
Show("list", string.Join(", ", list.ConvertAll(o => o.ID + " " + o.RELIGION_CODE + " " + o.RELIGION_NAME)));
buddhism.RELIGION_NAME = "Dao Phat";
Show("update PG", manager.Update(buddhism) != null);
// Gives TCG the code PG already holds, so this update is expected to fail on the code check. The
// code is put back right after so that the later steps still use TCG.
catholic.RELIGION_CODE = "PG";
Show("update TCG to code PG", manager.Update(catholic) != null);
catholic.RELIGION_CODE = "TCG";
// The same ChangeLock call serves both steps, so the two calls flip IS_ACTIVE and then flip it
// back.
Show("lock TCG", manager.ChangeLock(catholic) != null ? "IS_ACTIVE " + catholic.IS_ACTIVE : null);
Show("unlock TCG", manager.ChangeLock(catholic) != null ? "IS_ACTIVE " + catholic.IS_ACTIVE : null);
Show("delete TCG", manager.Delete(catholic));

TokenManager token = new TokenManager();
Show("set language", token.UpdateLanguage("vi").Data);
Show("language", token.GetLanguage().Data);
