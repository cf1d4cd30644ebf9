/* Stand-in for SQLite.Interop, System.Data.SQLite's native part, which NuGet serves for linux-x64 only:
   the sqlite3_*_interop entry points it calls, handed on to libsqlite3. */
#include <sqlite3.h>
#include <string.h>

static void last_rows_affected(sqlite3_context *c, int n, sqlite3_value **v)
{
    sqlite3_result_int(c, sqlite3_changes(sqlite3_context_db_handle(c)));
}

static void charindex(sqlite3_context *c, int n, sqlite3_value **v)
{
    const char *x = (const char *)sqlite3_value_text(v[0]), *y = (const char *)sqlite3_value_text(v[1]), *at;
    int pos = 1;
    if (!x || !y) return;
    if (!(at = strstr(y, x))) pos = 0;
    else for (; y < at; y++) if ((*y & 0xC0) != 0x80) pos++;
    sqlite3_result_int(c, pos);
}

int sqlite3_open_interop(const char *name, const char *vfs, int flags, int extFuncs, sqlite3 **db)
{
    int rc = sqlite3_open_v2(name, db, flags, vfs);
    if (rc == SQLITE_OK && extFuncs) {
        sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
        sqlite3_create_function(*db, "charindex", 2, SQLITE_UTF8, 0, charindex, 0, 0);
    }
    return rc;
}

int sqlite3_close_interop(sqlite3 *db) { return sqlite3_close_v2(db); }
int sqlite3_finalize_interop(sqlite3_stmt *s) { return sqlite3_finalize(s); }
int sqlite3_reset_interop(sqlite3_stmt *s) { return sqlite3_reset(s); }
int sqlite3_changes_interop(sqlite3 *db) { return sqlite3_changes(db); }

int sqlite3_prepare_interop(sqlite3 *db, const char *sql, int n, sqlite3_stmt **s, const char **tail, int *tailBytes)
{
    int rc = sqlite3_prepare_v2(db, sql, n, s, tail);
    *tailBytes = n - (int)(*tail - sql);
    return rc;
}

#define TEXT(name, call) const char *name(sqlite3_stmt *s, int i, int *len) \
    { const char *t = (const char *)call(s, i); *len = t ? (int)strlen(t) : 0; return t; }
TEXT(sqlite3_column_name_interop, sqlite3_column_name)
TEXT(sqlite3_column_decltype_interop, sqlite3_column_decltype)
TEXT(sqlite3_bind_parameter_name_interop, sqlite3_bind_parameter_name)
TEXT(sqlite3_column_text_interop, sqlite3_column_text)

const char *sqlite3_errmsg_interop(sqlite3 *db, int *len)
{
    const char *t = sqlite3_errmsg(db);
    *len = (int)strlen(t);
    return t;
}
