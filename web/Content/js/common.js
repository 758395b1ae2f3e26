/* Shared page behaviour: page notifications fade out after a while. */
$(function () {
    setTimeout(function () { $("#notification-div .alert").fadeOut(400); }, 8000);
});
