/* Browser cache of small values, for the pages' scripts. */
var cache = {
    get: function (key) { try { return JSON.parse(window.sessionStorage.getItem(key)); } catch (e) { return null; } },
    set: function (key, value) { try { window.sessionStorage.setItem(key, JSON.stringify(value)); } catch (e) { } }
};
